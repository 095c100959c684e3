/*
 * Placed ornament holding a name, an asset path, position, rotation and scale as strings, and a
 * float Percent.
 */
namespace Destiny.Game
{
    public class MijingOrnamentConfig
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string Position { get; set; }

        public string Rotation { get; set; }

        public string Scale { get; set; }

        public float Percent { get; set; }
    }
}

/*
 * A named image path placed at float X and Y positions.
 */
namespace Destiny.Game
{
    public class DialogueImgComponent
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public float PosX { get; set; }

        public float PosY { get; set; }
    }
}

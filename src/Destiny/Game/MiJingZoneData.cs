/*
 * Places one SecretlandID at integer map coordinates MapX and MapY.
 */
namespace Destiny.Game
{
    public class MiJingZoneData
    {
        public int SecretlandID { get; set; }

        public int MapX { get; set; }

        public int MapY { get; set; }
    }
}

namespace Destiny.Game
{
    public class CopyData
    {
        public int CopyID { get; set; }

        public int MapX { get; set; }

        public int MapY { get; set; }
    }
}

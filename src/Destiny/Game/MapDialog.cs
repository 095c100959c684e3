/*
 * Map dialog entry holding an ID, a type, talk and answer text, and a string position.
 */
namespace Destiny.Game
{
    public class MapDialog
    {
        public int DialogID { get; set; }

        public MapDialogType Type { get; set; }

        public string Talk { get; set; }

        public string Answer { get; set; }

        public string Position { get; set; }
    }
}

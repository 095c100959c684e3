/*
 * A copy ID with a star level, the element type of a gamer's copy history list.
 */
namespace Destiny.Game
{
    public class CopyHistory
    {
        public int CopyID { get; set; }

        public int StarLevel { get; set; }
    }
}

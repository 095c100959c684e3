/*
 * Places a copy at map X, Y; Data fetches the copy's source from SourceCache by CopyID on every
 * read, not once.
 */
using Destiny.Framework;

namespace Destiny.Game
{
    public class CopyData
    {
        public int CopyID { get; set; }

        public int MapX { get; set; }

        public int MapY { get; set; }

        public CopySource Data
        {
            get { return SourceCache<CopySource>.GetSource(CopyID); }
        }
    }
}

/*
 * Equality comparer that treats two SocialGamer objects as equal when their GamerID values match,
 * and hashes on GamerID alone to agree with that.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ProductIdComparer : IEqualityComparer<SocialGamer>
    {
        public bool Equals(SocialGamer x, SocialGamer y)
        {
            return x.GamerID == y.GamerID;
        }

        public int GetHashCode(SocialGamer obj)
        {
            return obj.GamerID.GetHashCode();
        }
    }
}

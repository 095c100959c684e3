/*
 * Holds a single VIP level field, zero until assigned.
 */
namespace Destiny.Game
{
    public class VIPData
    {
        public int Level;
    }
}

/*
 * Wraps a single Dialog string with no other data.
 */
namespace Destiny.Game
{
    public class ShopDialog
    {
        public string Dialog { get; set; }
    }
}

/*
 * Gives a stone trait an order value, a name and its text.
 */
namespace Destiny.Game
{
    public class StoneTrait
    {
        public int Order { get; set; }

        public string TraitName { get; set; }

        public string TraitText { get; set; }
    }
}

/*
 * One hero trait: display text and an integer score.
 */
namespace Destiny.Game
{
    public class HeroTrait
    {
        public string TraitText { get; set; }

        public int Score { get; set; }
    }
}

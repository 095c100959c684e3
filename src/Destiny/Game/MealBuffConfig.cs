/*
 * Links a MealBuffID to a duration inside a meal's buff list.
 */
namespace Destiny.Game
{
    public class MealBuffConfig
    {
        public int MealBuffID { get; set; }

        public int Duration { get; set; }
    }
}

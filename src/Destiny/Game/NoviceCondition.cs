/*
 * Data record pairing a NoviceConditionType with one string parameter.
 */
namespace Destiny.Game
{
    public class NoviceCondition
    {
        public NoviceConditionType Type { get; set; }

        public string Params1 { get; set; }
    }
}

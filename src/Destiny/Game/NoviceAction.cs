/*
 * Novice action entry holding a NoviceActionType and five string parameters, Param1 to Param5, all
 * null until set.
 */
namespace Destiny.Game
{
    public class NoviceAction
    {
        public NoviceActionType Type { get; set; }

        public string Param1 { get; set; }

        public string Param2 { get; set; }

        public string Param3 { get; set; }

        public string Param4 { get; set; }

        public string Param5 { get; set; }
    }
}

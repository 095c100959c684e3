namespace Destiny.Game
{
    public class AbilitySource
    {
        public int AbilityID;
        public AbilityType Type;
        public AbilityEffectType EffectType;
        public SelectOperatorEnum SelectOperator;
        public SelectTargerCampEnum SelectCamp;
        public SelectAIEnum SelectType;
        public float SelectRange;
        public int SelectAmount;
        public float ReadyTime;
        public string ReadyEffectPath;
        public float ReadyEffectTime;
    }
}

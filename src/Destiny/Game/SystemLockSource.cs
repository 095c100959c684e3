
/*
 * Holds a system lock entry: which system it covers, the unlock condition type and its string
 * parameter, an icon, a button guide flag and an order value.
 */
namespace Destiny.Game
{
    public class SystemLockSource
    {
        public int SourceVersion { get; set; }

        public int SystemLockID { get; set; }

        public string Name { get; set; }

        public SystemType Type { get; set; }

        public SystemUnLockCondition ConditionType { get; set; }

        public string ConditionParam { get; set; }

        public string Icon { get; set; }

        public bool BtnGuide { get; set; }

        public int Order { get; set; }
    }
}

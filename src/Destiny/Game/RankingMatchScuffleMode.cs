namespace Destiny.Game
{
    public enum RankingMatchScuffleMode
    {
        None = 0,
        BasicRoleForbidden = 1, // 禁止基础角色
        BasicRoleRequire = 2, // 角色职业必须为基础
        MaleRequire = 3, // 角色性别为男
        FemaleRequire = 4, // 角色性别为女
        HeroRequire = 5, // 设定英雄ID
        AbilityCoolDownDouble = 6, // 技能CD * 2
        CanNotUseDestiny = 7, // 不能使用战技
        /// <summary>
        /// 8 is unused between CanNotUseDestiny and AbilityForbidden, so a raw 8 casts to an
        /// unnamed mode.
        /// </summary>
        AbilityForbidden = 9, // 能力禁止
        IntervalExplode = 10, // 定时爆炸
        FormationExchange = 11, // 队伍调换
        DamageCritical = 12, // 100%暴击
        SummonBloodOne = 13, // 技能公式变化为技能血量变成1，召唤师能力无限次使用技能
    }
}

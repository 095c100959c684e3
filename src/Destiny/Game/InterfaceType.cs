/*
 * Target windows and content panels; None is 7, not 0, so an unset value reads as GodWindow.
 */
namespace Destiny.Game
{
    public enum InterfaceType
    {
        GodWindow = 0,
        HeroEquipDetailContent = 1,
        HeroDetailContent = 2,
        HeroSkillsUpgrading = 3,
        ReturnMap = 4,
        CopyDetailContent = 5,
        CopyWindow = 6,
        None = 7
    }
}

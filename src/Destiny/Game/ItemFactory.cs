/*
 * Loads a game object from an asset bundle path, attaches the controller that matches the
 * BattleItemType, and returns that controller.
 */
using Destiny.Framework;
using UnityEngine;

namespace Destiny.Game
{
    public static class ItemFactory
    {
        /// <summary>
        /// Builds the item's object with its controller: a range marker gets its ready step.
        /// </summary>
        public static BaseController CreateItem(BattleItemType type, string name, string path)
        {
            GameObject obj = AssetBundleLoader.getInstance().CreateGameObject(path);
            switch (type)
            {
                case BattleItemType.SkillRange:
                    SkillRangeControl range = obj.AddComponent<SkillRangeControl>();
                    // The ready component sits on the same object and is linked through the range
                    // control's ready field.
                    range.ready = obj.AddComponent<BattleAbilityReady>();
                    return range;
                case BattleItemType.SkillDirection:
                    return obj.AddComponent<LineDirectionControl>();
                // Any other type gets a bare BaseController.
                default:
                    return obj.AddComponent<BaseController>();
            }
        }
    }
}

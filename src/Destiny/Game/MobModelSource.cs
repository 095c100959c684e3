/*
 * Mob model config row keyed by MobModelID. It groups a model path and texts, animation effect,
 * event, repeat and sing lists, weapon and effect configs, bullet, hit and critical models, sizing
 * values, and several presentation flags. All lists are null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MobModelSource
    {
        public int SourceVersion { get; set; }

        public int MobModelID { get; set; }

        public string Name { get; set; }

        public string Model { get; set; }

        public List<TagText> TextList { get; set; }

        public List<AnimateEffect> AnimateEffectList { get; set; }

        public List<AnimateEvent> AnimateEventList { get; set; }

        public int MaskTurn { get; set; }

        public string BulletModel { get; set; }

        public int NormalAttackNum { get; set; }

        public bool GeneralDeadAnimate { get; set; }

        public string TakenAttackModel { get; set; }

        public List<WeaponConfig> WeaponList { get; set; }

        public List<AnimateRepeat> AnimateRepeatList { get; set; }

        public List<AnimateSing> AnimateSingList { get; set; }

        public List<EffectConfig> EffectList { get; set; }

        /// <summary>
        /// Float sizing values default to 0 when unset; MobModel.radius is a separate field on the
        /// runtime model.
        /// </summary>
        public float Radius { get; set; }

        public bool ShadowFollow { get; set; }

        public float ColliderModify { get; set; }

        public float ModelHeight { get; set; }

        public string CriticalEffect { get; set; }

        public bool StopAnimAfterWin { get; set; }
    }
}

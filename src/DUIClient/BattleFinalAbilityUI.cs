/*
 * Drives the final-ability button for one mob. SetMobController binds the mob. A click casts only
 * while a mob is bound and is neither in the Die nor the Destroy state; it then marks the button
 * clicked and tells the mob to cast.
 */
using Destiny.Game;
using UnityEngine;

namespace DUIClient
{
    /// <summary>
    /// The button of a hero's final ability.
    /// </summary>
    public class BattleFinalAbilityUI : MonoBehaviour
    {
        public MobController Mob;
        public bool Clicked;

        public void SetMobController(MobController mob)
        {
            Mob = mob;
        }

        public bool CanCast()
        {
            // A null mob counts as unable to cast, so a click before SetMobController does
            // nothing.
            return Mob != null && Mob.State != MobActionState.Die && Mob.State != MobActionState.Destroy;
        }

        public void OnClickAbility(bool fromRecord, bool fromSync)
        {
            if (CanCast())
            {
                // The button is marked clicked before the cast starts, and only when the cast goes
                // ahead.
                SetClickedButton();
                // The gamer ID is read from the BattleCache singleton at the moment of the click.
                CastFinalAbility(BattleCache.GetInstance().CacheGamerID);
            }
        }

        public void SetClickedButton()
        {
            Clicked = true;
        }

        public void CastFinalAbility(string gamerID)
        {
            Mob.SetToCastSkill(true);
        }
    }
}

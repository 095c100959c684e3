/*
 * Battle unit controller built on BaseController. It holds the unit's MobModel, action state, own
 * category, target and friend category lists, status and ability lists, a destination transform,
 * and flags that other code reads. A new controller starts Idle with empty lists and a fresh
 * MobModel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    public class MobController : BaseController
    {
        public MobModel MobModel = new MobModel();
        public MobActionState State = MobActionState.Idle;
        public FacadeCategoryEnum Category;
        public List<FacadeCategoryEnum> listTargetCategory = new List<FacadeCategoryEnum>();
        public List<FacadeCategoryEnum> listFriendCategory = new List<FacadeCategoryEnum>();
        public List<BattleStatus> StatusList = new List<BattleStatus>();
        public List<BattleAbility> AbilityList = new List<BattleAbility>();
        public Transform destTarget;
        public bool bNull;
        public bool NoSelectByFriend;
        public bool ToCastSkill;

        /// <summary>
        /// Returns true here; subclasses can override it to return false.
        /// </summary>
        public virtual bool NeedShowHpSlider()
        {
            return true;
        }

        public void SetToCastSkill(bool toCast)
        {
            ToCastSkill = toCast;
        }

        public void TurnImmediately(Vector3 direction)
        {
            // Dropping the y part keeps the turn horizontal, so the unit only yaws and stays
            // upright.
            direction.y = 0;
            transform.rotation = Quaternion.LookRotation(direction);
        }
    }
}

/*
 * MobController subtype that ItemFactory attaches for SkillDirection. It only stores an ability
 * ID, a color type, an action instance and a position, set through Init and SetPos, for other code
 * to read.
 */
using UnityEngine;

namespace Destiny.Game
{
    public class LineDirectionControl : MobController
    {
        public int AbilityID;
        public int ColorType;
        public BattleActionInstance ActionInstance;
        public Vector3 Pos;

        public void Init(int abilityID, int colorType, BattleActionInstance instance)
        {
            AbilityID = abilityID;
            ColorType = colorType;
            ActionInstance = instance;
        }

        public void SetPos(Vector3 pos)
        {
            Pos = pos;
        }
    }
}

/*
 * Keeps a lazily created registry of scene controllers in one list, plus public dictionaries keyed
 * by string for friendly and enemy destiny units and range controls. Add and Remove maintain the
 * list; the query methods filter it and copy the result. Every query except GetControllerAll sees
 * only MobController entries. No method here touches the dictionaries.
 */
using System.Collections.Generic;
using System.Linq;

namespace Destiny.Game
{
    /// <summary>
    /// The units in the scene, in the order they came in. Every query returns a new list.
    /// </summary>
    public class UnitContainer
    {
        private static UnitContainer instance;

        public static UnitContainer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UnitContainer();
                }
                return instance;
            }
        }

        private readonly List<BaseController> units = new List<BaseController>();

        public Dictionary<string, MobController> DictDestinyUnit = new Dictionary<string, MobController>();
        public Dictionary<string, MobController> DictEnemyDestinyUnit = new Dictionary<string, MobController>();
        public Dictionary<string, RangeControl> DictGUIDToRangeControl = new Dictionary<string, RangeControl>();

        public void Add(BaseController unit)
        {
            // No duplicate check: adding a unit twice lists it twice.
            units.Add(unit);
        }

        public void Remove(BaseController unit)
        {
            // Removes every entry that is this exact object, duplicates included, ignoring any
            // Equals override; an absent unit is a no-op.
            units.RemoveAll(u => ReferenceEquals(u, unit));
        }

        private IEnumerable<MobController> Mobs()
        {
            // OfType skips controllers that are not mobs, and null entries too.
            return units.OfType<MobController>();
        }

        public List<BaseController> GetControllerAll(bool flag)
        {
            return units.ToList();
        }

        public List<BaseController> GetControllerFromCategory(FacadeCategoryEnum category, bool flag1, bool flag2)
        {
            return Mobs().Where(m => m.Category == category).Cast<BaseController>().ToList();
        }

        public List<BaseController> GetControllerFromCategorys(List<FacadeCategoryEnum> categorys, bool flag1, bool flag2)
        {
            // Each mob is tested once, so repeated categories never duplicate a result; a null
            // categorys list throws when ToList runs the filter.
            return Mobs().Where(m => categorys.Contains(m.Category)).Cast<BaseController>().ToList();
        }

        public List<MobController> GetControllerByMobID(int mobID)
        {
            // Every mob needs a non-null MobModel, or the query throws.
            return Mobs().Where(m => m.MobModel.mobID == mobID).ToList();
        }

        public List<MobController> GetControllerBySystemUniqueTag(string tag)
        {
            // The comparison is ordinal and case-sensitive, and a null tag matches mobs whose tag
            // is null.
            return Mobs().Where(m => m.SystemUniqueTag == tag).ToList();
        }
    }
}

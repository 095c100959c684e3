using System.Collections.Generic;

namespace Destiny.Game
{
    /// <summary>
    /// One gamer's side: the gamer ID, the hero list and the pet, both created empty.
    /// </summary>
    public class BattleGroupInfo
    {
        public string GamerID;
        public List<Hero> HeroInfoList = new List<Hero>();
        public Pet Pet = new Pet();
    }
}

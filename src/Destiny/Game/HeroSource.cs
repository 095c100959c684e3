/*
 * Hero configuration record implementing ISource, covering identity, gender, race, star level,
 * traits, abilities and several integer ID lists. SourceID is an alias for HeroID, so code working
 * through ISource reads and writes the same number. SourceName is a fixed label, and the lists
 * stay null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class HeroSource : ISource
    {
        public int SourceVersion { get; set; }

        public int HeroID { get; set; }

        public string Name { get; set; }

        public int MobID { get; set; }

        public List<TagText> TextList { get; set; }

        public Gender Gender { get; set; }

        public int BasicRoleID { get; set; }

        public int InitialStarLevel { get; set; }

        public List<RoleAbility> RoleAbilityList { get; set; }

        public Race Race { get; set; }

        public string WikiPath { get; set; }

        public int Age { get; set; }

        public List<HeroTrait> TraitList { get; set; }

        public List<int> FashionList { get; set; }

        public int AvatarID { get; set; }

        public bool EnableAwaken { get; set; }

        public int BaseFighting { get; set; }

        public List<int> BasicDamageAttributeList { get; set; }

        public HeroMaterialType MaterialType { get; set; }

        public int BeEatenExp { get; set; }

        public List<int> FeatureList { get; set; }

        public bool ShowImg { get; set; }

        public List<int> BornRandomAbilityList { get; set; }

        public int RootID { get; set; }

        /// <summary>
        /// Reading returns HeroID and assigning sets HeroID; for example, setting SourceID to 1001
        /// makes HeroID 1001.
        /// </summary>
        public int SourceID { get { return HeroID; } set { HeroID = value; } }

        public string SourceName { get { return "HeroSource"; } }

        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        public void Initialize()
        {
        }
    }
}

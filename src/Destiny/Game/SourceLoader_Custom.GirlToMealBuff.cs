/*
 * Converts lists of game configuration records to and from a flat binary stream, with save and
 * load methods for several record kinds. Every method works through the loader's shared buff and
 * pos fields. A save allocates a scratch buffer, appends fields with write overloads and returns a
 * copy trimmed to pos. A load points buff at the caller's array and reads the fields back in the
 * same order with rint, rstring, rbool and rdouble. Lists are stored as a count followed by their
 * elements, and enums as their int values. Each call replaces buff and pos, so calls on one
 * instance must not overlap, and each loader must read fields in exactly the order its saver
 * writes them.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
	public partial class SourceLoader_Custom
	{
		/// <summary>
		/// Writes the list's count, then for each girl record its version, ID, name, tag/text
		/// pairs, dialog entries and mob ID, in that order. For example, two records where the
		/// first has three dialogs produce: the count 2, then the first record's fields with a
		/// dialog count of 3 followed by three four-field dialog entries, then the second record.
		/// </summary>
		public byte[] SaveSource_GirlSource(List<GirlSource> sourcelist)
		{
			// The save methods do not set pos to 0 themselves, yet the trimmed copy at the end
			// takes its length from pos, so Reset is what gives each save its starting state.
			this.Reset ();
			// A new scratch array is allocated on every save, so writes go into it rather than
			// into an array handed to an earlier load.
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			// The record count comes first, because a loader reads it before anything else to know
			// how many records follow.
			this.write (num);
			for (int i = 0; i < num; i++) {
				GirlSource girlSource = sourcelist [i];
				this.write (girlSource.SourceVersion);
				this.write (girlSource.GirlID);
				this.write (girlSource.Name);
				// A null list is written as a bare count of 0 with no elements, so it cannot be
				// told apart from an empty list, and the next field still lands where a reader
				// expects it.
				if (girlSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = girlSource.TextList.Count;
					this.write (girlSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						// Each TagText is written as two strings, tag first and then text.
						Destiny.Framework.TagText tagText = girlSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				if (girlSource.DialogList == null)
				{
					this.write (0);
				}
				else
				{
					int num3 = girlSource.DialogList.Count;
					this.write (girlSource.DialogList.Count);
					for (int k = 0; k < num3; k++)
					{
						GirlDialog girlDialog = girlSource.DialogList [k];
						// The dialog type is an enum stored as its int value, followed by the
						// dialog string, the sound ID and the parameter.
						this.write ((int)girlDialog.Type);
						this.write (girlDialog.Dialog);
						this.write (girlDialog.SoundID);
						this.write (girlDialog.Param);
					}
				}
				// For girl records, MobID is written after both lists, so it is the last field of
				// each record.
				this.write (girlSource.MobID);
			}
			// Only the first pos bytes hold output, so they are copied into an exactly sized
			// array. For example, if the writes advanced pos to 1234, the caller receives a
			// 1234-byte array and the rest of the scratch buffer is dropped.
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Reads the layout written by SaveSource_GuildPointBuildSource: a record count, then for
		/// each record the version, ID, name, level, reputation ratio, prosperity, a material list,
		/// a reward list and RMB. Both lists hold MaterialItem entries of three ints each: item ID,
		/// number and value type. Both lists are always created, so a list that was saved as null
		/// comes back empty rather than null.
		/// </summary>
		public List<GuildPointBuildSource> LoadSource_GuildPointBuildSource(byte[] buf)
		{
			this.Reset ();
			// buff now references the caller's array itself and reads it in place, so changing
			// that array during the load would change what is read.
			this.buff = buf;
			// pos is zeroed explicitly so that reading starts at the first byte, where the record
			// count sits.
			this.pos = 0;
			List<GuildPointBuildSource> list = new List<GuildPointBuildSource> ();
			// The stored count drives the loop, so a count of 0 or a negative value returns an
			// empty list without reading further.
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				GuildPointBuildSource guildPointBuildSource = null;
				GuildPointBuildSource guildPointBuildSource2 = new GuildPointBuildSource ();
				guildPointBuildSource2.SourceVersion = this.rint ();
				guildPointBuildSource2.GuildPointBuildID = this.rint ();
				guildPointBuildSource2.Name = this.rstring ();
				guildPointBuildSource2.Level = this.rint ();
				guildPointBuildSource2.ReputationRatio = this.rint ();
				guildPointBuildSource2.Prosperity = this.rint ();
				guildPointBuildSource2.MaterialList = new List<MaterialItem> ();
				// Each nested list is preceded by its own element count. Reading exactly that many
				// entries leaves pos at the next scalar field.
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					MaterialItem materialItem = null;
					MaterialItem materialItem2 = new MaterialItem ();
					materialItem2.ItemID = this.rint ();
					materialItem2.Number = this.rint ();
					// The stored int is cast straight to GameValueType; a C# enum cast does not
					// check that the value is a defined member.
					materialItem2.ValueType = (GameValueType)this.rint ();
					materialItem = materialItem2;
					guildPointBuildSource2.MaterialList.Add (materialItem);
				}
				guildPointBuildSource2.RewardValueList = new List<MaterialItem> ();
				int num3 = this.rint ();
				for (int k = 0; k < num3; k++) {
					MaterialItem materialItem3 = null;
					MaterialItem materialItem4 = new MaterialItem ();
					materialItem4.ItemID = this.rint ();
					materialItem4.Number = this.rint ();
					materialItem4.ValueType = (GameValueType)this.rint ();
					materialItem3 = materialItem4;
					guildPointBuildSource2.RewardValueList.Add (materialItem3);
				}
				// RMB is the last field of a record, so after it pos points at the start of the
				// next record.
				guildPointBuildSource2.RMB = this.rint ();
				guildPointBuildSource = guildPointBuildSource2;
				list.Add (guildPointBuildSource);
			}
			return list;
		}

		/// <summary>
		/// Writes guild point build records in exactly the field order
		/// LoadSource_GuildPointBuildSource reads them. A field added or moved here must be changed
		/// at the same position in the loader. Otherwise every later field and record is read from
		/// the wrong offset.
		/// </summary>
		public byte[] SaveSource_GuildPointBuildSource(List<GuildPointBuildSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				GuildPointBuildSource guildPointBuildSource = sourcelist [i];
				this.write (guildPointBuildSource.SourceVersion);
				this.write (guildPointBuildSource.GuildPointBuildID);
				this.write (guildPointBuildSource.Name);
				this.write (guildPointBuildSource.Level);
				this.write (guildPointBuildSource.ReputationRatio);
				this.write (guildPointBuildSource.Prosperity);
				// MaterialList and RewardValueList share the same three-int element layout. Each
				// is prefixed by its count, and a null list is written as 0.
				if (guildPointBuildSource.MaterialList == null) {
					this.write (0);
				} else {
					int num2 = guildPointBuildSource.MaterialList.Count;
					this.write (guildPointBuildSource.MaterialList.Count);
					for (int j = 0; j < num2; j++) {
						MaterialItem materialItem = guildPointBuildSource.MaterialList [j];
						this.write (materialItem.ItemID);
						this.write (materialItem.Number);
						this.write ((int)materialItem.ValueType);
					}
				}
				if (guildPointBuildSource.RewardValueList == null) {
					this.write (0);
				} else {
					int num3 = guildPointBuildSource.RewardValueList.Count;
					this.write (guildPointBuildSource.RewardValueList.Count);
					for (int k = 0; k < num3; k++) {
						MaterialItem materialItem2 = guildPointBuildSource.RewardValueList [k];
						this.write (materialItem2.ItemID);
						this.write (materialItem2.Number);
						this.write ((int)materialItem2.ValueType);
					}
				}
				this.write (guildPointBuildSource.RMB);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads guild point records: a count, then for each record the version, point ID, name,
		/// tag/text pairs, and six int fields from InitialProsperity to InitDominance. For example,
		/// a stream of count 1, version 3, ID 10, a name, a text count of 0 and six ints yields one
		/// record with an empty TextList.
		/// </summary>
		public List<GuildPointSource> LoadSource_GuildPointSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<GuildPointSource> list = new List<GuildPointSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				GuildPointSource guildPointSource = null;
				GuildPointSource guildPointSource2 = new GuildPointSource ();
				guildPointSource2.SourceVersion = this.rint ();
				guildPointSource2.PointID = this.rint ();
				guildPointSource2.Name = this.rstring ();
				guildPointSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					// Tag and text are both read with rstring, in the same order the saver writes
					// them.
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					guildPointSource2.TextList.Add (tagText);
				}
				// The six trailing ints carry no labels in the stream, so their meaning depends
				// only on their position after the text list.
				guildPointSource2.InitialProsperity = this.rint ();
				guildPointSource2.GuildPointLevel = this.rint ();
				guildPointSource2.MaxProsperity = this.rint ();
				guildPointSource2.TownID = this.rint ();
				guildPointSource2.FullProsperity = this.rint ();
				guildPointSource2.InitDominance = this.rint ();
				guildPointSource = guildPointSource2;
				list.Add (guildPointSource);
			}
			return list;
		}

		/// <summary>
		/// Mirrors LoadSource_GuildPointSource. The six trailing ints must stay in the same order
		/// on both sides, because nothing in the stream identifies them.
		/// </summary>
		public byte[] SaveSource_GuildPointSource(List<GuildPointSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				GuildPointSource guildPointSource = sourcelist [i];
				this.write (guildPointSource.SourceVersion);
				this.write (guildPointSource.PointID);
				this.write (guildPointSource.Name);
				if (guildPointSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = guildPointSource.TextList.Count;
					this.write (guildPointSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = guildPointSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				this.write (guildPointSource.InitialProsperity);
				this.write (guildPointSource.GuildPointLevel);
				this.write (guildPointSource.MaxProsperity);
				this.write (guildPointSource.TownID);
				this.write (guildPointSource.FullProsperity);
				this.write (guildPointSource.InitDominance);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads hero records. Besides version, ID, name and mob ID, each record carries tag/text
		/// pairs, role abilities of four ints each, traits made of a string and a score, and four
		/// plain int lists: fashions, basic damage attributes, features and born random abilities.
		/// These are interleaved with scalar fields, enums stored as ints and two bools. Every list
		/// is created fresh, so lists that were saved as null come back empty.
		/// </summary>
		public List<HeroSource> LoadSource_HeroSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<HeroSource> list = new List<HeroSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				HeroSource heroSource = null;
				HeroSource heroSource2 = new HeroSource ();
				heroSource2.SourceVersion = this.rint ();
				heroSource2.HeroID = this.rint ();
				heroSource2.Name = this.rstring ();
				heroSource2.MobID = this.rint ();
				heroSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					heroSource2.TextList.Add (tagText);
				}
				// Gender, LearnType, Race and MaterialType are read as ints and cast to their
				// enums without range checks.
				heroSource2.Gender = (Gender)this.rint ();
				heroSource2.BasicRoleID = this.rint ();
				heroSource2.InitialStarLevel = this.rint ();
				heroSource2.RoleAbilityList = new List<RoleAbility> ();
				int num3 = this.rint ();
				for (int k = 0; k < num3; k++) {
					RoleAbility roleAbility = null;
					RoleAbility roleAbility2 = new RoleAbility ();
					roleAbility2.AbilityID = this.rint ();
					roleAbility2.LearnType = (AbilityLearnType)this.rint ();
					roleAbility2.ReleaseLevel = this.rint ();
					roleAbility2.AbilityLevel = this.rint ();
					roleAbility = roleAbility2;
					heroSource2.RoleAbilityList.Add (roleAbility);
				}
				heroSource2.Race = (Race)this.rint ();
				heroSource2.WikiPath = this.rstring ();
				heroSource2.Age = this.rint ();
				heroSource2.TraitList = new List<HeroTrait> ();
				int num4 = this.rint ();
				for (int l = 0; l < num4; l++) {
					HeroTrait heroTrait = null;
					HeroTrait heroTrait2 = new HeroTrait ();
					// Each trait is a text string followed by an int score.
					heroTrait2.TraitText = this.rstring ();
					heroTrait2.Score = this.rint ();
					heroTrait = heroTrait2;
					heroSource2.TraitList.Add (heroTrait);
				}
				// Plain int lists have no per-element structure: a count, then that many ints. For
				// example, a count of 2 followed by 7 and 9 yields FashionList [7, 9].
				heroSource2.FashionList = new List<int> ();
				int num5 = this.rint ();
				for (int m = 0; m < num5; m++) {
					heroSource2.FashionList.Add (this.rint ());
				}
				heroSource2.AvatarID = this.rint ();
				// Bools are read with rbool to match the write(bool) overload used for
				// EnableAwaken and ShowImg on the save side.
				heroSource2.EnableAwaken = this.rbool ();
				heroSource2.BaseFighting = this.rint ();
				heroSource2.BasicDamageAttributeList = new List<int> ();
				int num6 = this.rint ();
				for (int n = 0; n < num6; n++) {
					heroSource2.BasicDamageAttributeList.Add (this.rint ());
				}
				heroSource2.MaterialType = (HeroMaterialType)this.rint ();
				heroSource2.BeEatenExp = this.rint ();
				heroSource2.FeatureList = new List<int> ();
				int num7 = this.rint ();
				for (int num8 = 0; num8 < num7; num8++) {
					heroSource2.FeatureList.Add (this.rint ());
				}
				heroSource2.ShowImg = this.rbool ();
				heroSource2.BornRandomAbilityList = new List<int> ();
				int num9 = this.rint ();
				for (int num10 = 0; num10 < num9; num10++) {
					heroSource2.BornRandomAbilityList.Add (this.rint ());
				}
				// RootID closes the hero record.
				heroSource2.RootID = this.rint ();
				heroSource = heroSource2;
				list.Add (heroSource);
			}
			return list;
		}

		/// <summary>
		/// Writes hero records field by field in the order LoadSource_HeroSource expects. For
		/// heroes, MobID comes right after Name, whereas girl records write it last. A null list at
		/// any of the seven list positions is written as a lone 0 count.
		/// </summary>
		public byte[] SaveSource_HeroSource(List<HeroSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				HeroSource heroSource = sourcelist [i];
				this.write (heroSource.SourceVersion);
				this.write (heroSource.HeroID);
				this.write (heroSource.Name);
				this.write (heroSource.MobID);
				if (heroSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = heroSource.TextList.Count;
					this.write (heroSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = heroSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				this.write ((int)heroSource.Gender);
				this.write (heroSource.BasicRoleID);
				this.write (heroSource.InitialStarLevel);
				// Each role ability is written as four ints: ability ID, learn type as an int,
				// release level and ability level.
				if (heroSource.RoleAbilityList == null)
				{
					this.write (0);
				}
				else
				{
					int num3 = heroSource.RoleAbilityList.Count;
					this.write (heroSource.RoleAbilityList.Count);
					for (int k = 0; k < num3; k++)
					{
						RoleAbility roleAbility = heroSource.RoleAbilityList [k];
						this.write (roleAbility.AbilityID);
						this.write ((int)roleAbility.LearnType);
						this.write (roleAbility.ReleaseLevel);
						this.write (roleAbility.AbilityLevel);
					}
				}
				this.write ((int)heroSource.Race);
				this.write (heroSource.WikiPath);
				this.write (heroSource.Age);
				if (heroSource.TraitList == null) {
					this.write (0);
				} else {
					int num4 = heroSource.TraitList.Count;
					this.write (heroSource.TraitList.Count);
					for (int l = 0; l < num4; l++) {
						HeroTrait heroTrait = heroSource.TraitList [l];
						this.write (heroTrait.TraitText);
						this.write (heroTrait.Score);
					}
				}
				if (heroSource.FashionList == null) {
					this.write (0);
				} else {
					int num5 = heroSource.FashionList.Count;
					this.write (heroSource.FashionList.Count);
					for (int m = 0; m < num5; m++) {
						this.write (heroSource.FashionList [m]);
					}
				}
				this.write (heroSource.AvatarID);
				// EnableAwaken goes through the write(bool) overload, so rbool can read it back at
				// the same position.
				this.write (heroSource.EnableAwaken);
				this.write (heroSource.BaseFighting);
				if (heroSource.BasicDamageAttributeList == null) {
					this.write (0);
				} else {
					int num6 = heroSource.BasicDamageAttributeList.Count;
					this.write (heroSource.BasicDamageAttributeList.Count);
					for (int n = 0; n < num6; n++) {
						this.write (heroSource.BasicDamageAttributeList [n]);
					}
				}
				this.write ((int)heroSource.MaterialType);
				this.write (heroSource.BeEatenExp);
				if (heroSource.FeatureList == null) {
					this.write (0);
				} else {
					int num7 = heroSource.FeatureList.Count;
					this.write (heroSource.FeatureList.Count);
					for (int num8 = 0; num8 < num7; num8++) {
						this.write (heroSource.FeatureList [num8]);
					}
				}
				this.write (heroSource.ShowImg);
				// BornRandomAbilityList is the last list, so only RootID follows it within a hero
				// record.
				if (heroSource.BornRandomAbilityList == null) {
					this.write (0);
				} else {
					int num9 = heroSource.BornRandomAbilityList.Count;
					this.write (heroSource.BornRandomAbilityList.Count);
					for (int num10 = 0; num10 < num9; num10++) {
						this.write (heroSource.BornRandomAbilityList [num10]);
					}
				}
				this.write (heroSource.RootID);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads drop groups: a count, then for each group the version, group ID, name and a drop
		/// list. Each drop holds an item ID, its own group ID, a min and max number, a chance, a
		/// Var string and a chance modifier.
		/// </summary>
		public List<ItemDropGroupSource> LoadSource_ItemDropGroupSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<ItemDropGroupSource> list = new List<ItemDropGroupSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				ItemDropGroupSource itemDropGroupSource = null;
				ItemDropGroupSource itemDropGroupSource2 = new ItemDropGroupSource ();
				itemDropGroupSource2.SourceVersion = this.rint ();
				itemDropGroupSource2.ItemDropGroupID = this.rint ();
				itemDropGroupSource2.Name = this.rstring ();
				itemDropGroupSource2.DropList = new List<ItemDrop> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					ItemDrop itemDrop = null;
					ItemDrop itemDrop2 = new ItemDrop ();
					itemDrop2.ItemID = this.rint ();
					// The per-drop group ID is a separate stream field from the group's own ID
					// read above, and the loader stores it as read without comparing the two.
					itemDrop2.ItemDropGroupID = this.rint ();
					itemDrop2.MinNumber = this.rint ();
					itemDrop2.MaxNumber = this.rint ();
					itemDrop2.Chance = this.rint ();
					// Var is the only string inside a drop entry, so it must be read with rstring
					// between Chance and ChanceModifier.
					itemDrop2.Var = this.rstring ();
					itemDrop2.ChanceModifier = this.rint ();
					itemDrop = itemDrop2;
					itemDropGroupSource2.DropList.Add (itemDrop);
				}
				itemDropGroupSource = itemDropGroupSource2;
				list.Add (itemDropGroupSource);
			}
			return list;
		}

		/// <summary>
		/// Mirrors LoadSource_ItemDropGroupSource. Each drop entry is six ints plus one string, and
		/// a group ends right after its drop list.
		/// </summary>
		public byte[] SaveSource_ItemDropGroupSource(List<ItemDropGroupSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				ItemDropGroupSource itemDropGroupSource = sourcelist [i];
				this.write (itemDropGroupSource.SourceVersion);
				this.write (itemDropGroupSource.ItemDropGroupID);
				this.write (itemDropGroupSource.Name);
				if (itemDropGroupSource.DropList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = itemDropGroupSource.DropList.Count;
					this.write (itemDropGroupSource.DropList.Count);
					for (int j = 0; j < num2; j++)
					{
						ItemDrop itemDrop = itemDropGroupSource.DropList [j];
						this.write (itemDrop.ItemID);
						this.write (itemDrop.ItemDropGroupID);
						this.write (itemDrop.MinNumber);
						this.write (itemDrop.MaxNumber);
						this.write (itemDrop.Chance);
						this.write (itemDrop.Var);
						this.write (itemDrop.ChanceModifier);
					}
				}
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads item records, the longest layout in the file. After the version, ID and name come
		/// tag/text pairs, an icon string, and a list of redirections (type as an int, ID as a
		/// string). Then come rarity, price, a consumable flag, the required level, the item type,
		/// an inline game effect and a material list. A long run of mostly int fields follows,
		/// ending with three guild donation values.
		/// </summary>
		public List<ItemSource> LoadSource_ItemSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<ItemSource> list = new List<ItemSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				ItemSource itemSource = null;
				ItemSource itemSource2 = new ItemSource ();
				itemSource2.SourceVersion = this.rint ();
				itemSource2.ItemID = this.rint ();
				itemSource2.Name = this.rstring ();
				itemSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					itemSource2.TextList.Add (tagText);
				}
				itemSource2.Icon = this.rstring ();
				itemSource2.FromList = new List<Redirection> ();
				int num3 = this.rint ();
				for (int k = 0; k < num3; k++) {
					Redirection redirection = null;
					Redirection redirection2 = new Redirection ();
					// A redirection's Type is read as an int and cast, while its ID is read as a
					// string.
					redirection2.Type = (RedirectionType)this.rint ();
					redirection2.ID = this.rstring ();
					redirection = redirection2;
					itemSource2.FromList.Add (redirection);
				}
				itemSource2.Rarity = (Rarity)this.rint ();
				itemSource2.Price = this.rint ();
				itemSource2.IsConsumable = this.rbool ();
				itemSource2.RequireLevel = this.rint ();
				itemSource2.Type = (ItemType)this.rint ();
				// The effect has no count or presence marker in the stream. Its group, order,
				// effect ID and string value list are read directly, so every loaded item gets a
				// non-null Effect.
				Destiny.Framework.GameEffect gameEffect = new Destiny.Framework.GameEffect ();
				gameEffect.Group = this.rint ();
				gameEffect.Order = this.rint ();
				gameEffect.EffectID = this.rint ();
				gameEffect.EffectValues = new List<string> ();
				int num4 = this.rint ();
				for (int l = 0; l < num4; l++) {
					// Effect values are stored as strings, each read with rstring.
					gameEffect.EffectValues.Add (this.rstring ());
				}
				itemSource2.Effect = gameEffect;
				itemSource2.MaterialList = new List<MaterialItem> ();
				int num5 = this.rint ();
				for (int m = 0; m < num5; m++) {
					MaterialItem materialItem = null;
					MaterialItem materialItem2 = new MaterialItem ();
					materialItem2.ItemID = this.rint ();
					materialItem2.Number = this.rint ();
					materialItem2.ValueType = (GameValueType)this.rint ();
					materialItem = materialItem2;
					itemSource2.MaterialList.Add (materialItem);
				}
				itemSource2.StoneID = this.rint ();
				itemSource2.ReputationID = this.rint ();
				itemSource2.MealID = this.rint ();
				itemSource2.HeroID = this.rint ();
				itemSource2.PetID = this.rint ();
				itemSource2.RelatedValue = this.rint ();
				itemSource2.AvatarID = this.rint ();
				itemSource2.CanForgeItemList = new List<int> ();
				int num6 = this.rint ();
				for (int n = 0; n < num6; n++) {
					itemSource2.CanForgeItemList.Add (this.rint ());
				}
				itemSource2.OrderValue1 = this.rint ();
				itemSource2.OrderValue2 = this.rint ();
				itemSource2.MoJingID = this.rint ();
				itemSource2.AbilityID = this.rint ();
				itemSource2.MiJingID = this.rint ();
				itemSource2.FashionID = this.rint ();
				// This item-level GameValueType is its own stream field, separate from the
				// ValueType inside each MaterialItem read earlier.
				itemSource2.GameValueType = (GameValueType)this.rint ();
				itemSource2.WantedID = this.rint ();
				itemSource2.ExpiredTime = this.rint ();
				itemSource2.CollectionID = this.rint ();
				itemSource2.EquipID = this.rint ();
				itemSource2.EnchantStoneID = this.rint ();
				// IsLimitLadderRequire is read with rbool, so it occupies the bool overload's
				// width and not an int's.
				itemSource2.IsLimitLadderRequire = this.rbool ();
				itemSource2.EnableUseTime = this.rint ();
				itemSource2.GuildDonateRequireNum = this.rint ();
				itemSource2.GuildDonateGiveNum = this.rint ();
				itemSource2.GuildDonateDonation = this.rint ();
				itemSource = itemSource2;
				list.Add (itemSource);
			}
			return list;
		}

		/// <summary>
		/// Writes item records in the order LoadSource_ItemSource reads them. The effect is written
		/// inline as three ints followed by its value list, and a null value list is written as
		/// count 0.
		/// </summary>
		public byte[] SaveSource_ItemSource(List<ItemSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				ItemSource itemSource = sourcelist [i];
				this.write (itemSource.SourceVersion);
				this.write (itemSource.ItemID);
				this.write (itemSource.Name);
				if (itemSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = itemSource.TextList.Count;
					this.write (itemSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = itemSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				this.write (itemSource.Icon);
				if (itemSource.FromList == null)
				{
					this.write (0);
				}
				else
				{
					int num3 = itemSource.FromList.Count;
					this.write (itemSource.FromList.Count);
					for (int k = 0; k < num3; k++)
					{
						Redirection redirection = itemSource.FromList [k];
						// Redirections are written as the type's int value followed by the ID
						// string.
						this.write ((int)redirection.Type);
						this.write (redirection.ID);
					}
				}
				this.write ((int)itemSource.Rarity);
				this.write (itemSource.Price);
				// IsConsumable is a bool and is written through the bool overload, matching rbool
				// in the loader.
				this.write (itemSource.IsConsumable);
				this.write (itemSource.RequireLevel);
				this.write ((int)itemSource.Type);
				this.write (itemSource.Effect.Group);
				this.write (itemSource.Effect.Order);
				this.write (itemSource.Effect.EffectID);
				if (itemSource.Effect.EffectValues == null)
				{
					this.write (0);
				}
				else
				{
					int num4 = itemSource.Effect.EffectValues.Count;
					this.write (itemSource.Effect.EffectValues.Count);
					for (int l = 0; l < num4; l++)
					{
						this.write (itemSource.Effect.EffectValues [l]);
					}
				}
				if (itemSource.MaterialList == null)
				{
					this.write (0);
				}
				else
				{
					int num5 = itemSource.MaterialList.Count;
					this.write (itemSource.MaterialList.Count);
					for (int m = 0; m < num5; m++)
					{
						MaterialItem materialItem = itemSource.MaterialList [m];
						this.write (materialItem.ItemID);
						this.write (materialItem.Number);
						this.write ((int)materialItem.ValueType);
					}
				}
				this.write (itemSource.StoneID);
				this.write (itemSource.ReputationID);
				this.write (itemSource.MealID);
				this.write (itemSource.HeroID);
				this.write (itemSource.PetID);
				this.write (itemSource.RelatedValue);
				this.write (itemSource.AvatarID);
				if (itemSource.CanForgeItemList == null) {
					this.write (0);
				} else {
					int num6 = itemSource.CanForgeItemList.Count;
					this.write (itemSource.CanForgeItemList.Count);
					for (int n = 0; n < num6; n++) {
						this.write (itemSource.CanForgeItemList [n]);
					}
				}
				this.write (itemSource.OrderValue1);
				this.write (itemSource.OrderValue2);
				this.write (itemSource.MoJingID);
				this.write (itemSource.AbilityID);
				this.write (itemSource.MiJingID);
				this.write (itemSource.FashionID);
				this.write ((int)itemSource.GameValueType);
				this.write (itemSource.WantedID);
				this.write (itemSource.ExpiredTime);
				this.write (itemSource.CollectionID);
				this.write (itemSource.EquipID);
				this.write (itemSource.EnchantStoneID);
				this.write (itemSource.IsLimitLadderRequire);
				this.write (itemSource.EnableUseTime);
				this.write (itemSource.GuildDonateRequireNum);
				this.write (itemSource.GuildDonateGiveNum);
				this.write (itemSource.GuildDonateDonation);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads level investment records: a count, then for each record the version, ID, name,
		/// tag/text pairs and a reward list whose entries are three ints (order, reward ID, value).
		/// For example, a reward count of 2 reads six ints and yields two ValueRewardConfig entries
		/// in stream order. The stored Order field is kept as read and does not reorder the list.
		/// </summary>
		public List<LevelInvestmentSource> LoadSource_LevelInvestmentSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<LevelInvestmentSource> list = new List<LevelInvestmentSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				LevelInvestmentSource levelInvestmentSource = null;
				LevelInvestmentSource levelInvestmentSource2 = new LevelInvestmentSource ();
				levelInvestmentSource2.SourceVersion = this.rint ();
				levelInvestmentSource2.LevelInvestmentID = this.rint ();
				levelInvestmentSource2.Name = this.rstring ();
				levelInvestmentSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					levelInvestmentSource2.TextList.Add (tagText);
				}
				levelInvestmentSource2.RewardList = new List<ValueRewardConfig> ();
				int num3 = this.rint ();
				for (int k = 0; k < num3; k++) {
					ValueRewardConfig valueRewardConfig = null;
					ValueRewardConfig valueRewardConfig2 = new ValueRewardConfig ();
					valueRewardConfig2.Order = this.rint ();
					valueRewardConfig2.RewardID = this.rint ();
					valueRewardConfig2.Value = this.rint ();
					valueRewardConfig = valueRewardConfig2;
					levelInvestmentSource2.RewardList.Add (valueRewardConfig);
				}
				levelInvestmentSource = levelInvestmentSource2;
				list.Add (levelInvestmentSource);
			}
			return list;
		}

		/// <summary>
		/// Mirrors the level investment loader. A record ends after its reward list, so the next
		/// record's version follows directly.
		/// </summary>
		public byte[] SaveSource_LevelInvestmentSource(List<LevelInvestmentSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				LevelInvestmentSource levelInvestmentSource = sourcelist [i];
				this.write (levelInvestmentSource.SourceVersion);
				this.write (levelInvestmentSource.LevelInvestmentID);
				this.write (levelInvestmentSource.Name);
				if (levelInvestmentSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = levelInvestmentSource.TextList.Count;
					this.write (levelInvestmentSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = levelInvestmentSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				if (levelInvestmentSource.RewardList == null)
				{
					this.write (0);
				}
				else
				{
					int num3 = levelInvestmentSource.RewardList.Count;
					this.write (levelInvestmentSource.RewardList.Count);
					for (int k = 0; k < num3; k++)
					{
						ValueRewardConfig valueRewardConfig = levelInvestmentSource.RewardList [k];
						this.write (valueRewardConfig.Order);
						this.write (valueRewardConfig.RewardID);
						this.write (valueRewardConfig.Value);
					}
				}
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads loading tip records: a count, then for each record the version, ID, name and
		/// tag/text pairs. These are followed by the unlock campaign and quest, an image name
		/// string, first-time battle and zone IDs, a SystemType stored as an int, and hero and
		/// fashion IDs.
		/// </summary>
		public System.Collections.Generic.List<LoadingTipSource> LoadSource_LoadingTipSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			System.Collections.Generic.List<LoadingTipSource> list = new System.Collections.Generic.List<LoadingTipSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				LoadingTipSource loadingTipSource = null;
				LoadingTipSource loadingTipSource2 = new LoadingTipSource ();
				loadingTipSource2.SourceVersion = this.rint ();
				loadingTipSource2.LoadingTipID = this.rint ();
				loadingTipSource2.Name = this.rstring ();
				loadingTipSource2.TextList = new System.Collections.Generic.List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					loadingTipSource2.TextList.Add (tagText);
				}
				loadingTipSource2.UnlockCampaign = this.rint ();
				loadingTipSource2.UnlockQuest = this.rint ();
				// ImgName is the only string among the trailing fields, so it must stay between
				// UnlockQuest and ShowFirstTimeBattleID on both sides.
				loadingTipSource2.ImgName = this.rstring ();
				loadingTipSource2.ShowFirstTimeBattleID = this.rint ();
				loadingTipSource2.ShowFirstTimeZoneID = this.rint ();
				// The stored int is cast to SystemType without checking that it names a defined
				// member.
				loadingTipSource2.ShowFirstTimeFuncionOpen = (SystemType)this.rint ();
				loadingTipSource2.HeroID = this.rint ();
				loadingTipSource2.FashionID = this.rint ();
				loadingTipSource = loadingTipSource2;
				list.Add (loadingTipSource);
			}
			return list;
		}

		/// <summary>
		/// Writes loading tip records in the loader's order, with ShowFirstTimeFuncionOpen written
		/// as its int value.
		/// </summary>
		public byte[] SaveSource_LoadingTipSource(System.Collections.Generic.List<LoadingTipSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				LoadingTipSource loadingTipSource = sourcelist [i];
				this.write (loadingTipSource.SourceVersion);
				this.write (loadingTipSource.LoadingTipID);
				this.write (loadingTipSource.Name);
				if (loadingTipSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = loadingTipSource.TextList.Count;
					this.write (loadingTipSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = loadingTipSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				this.write (loadingTipSource.UnlockCampaign);
				this.write (loadingTipSource.UnlockQuest);
				this.write (loadingTipSource.ImgName);
				this.write (loadingTipSource.ShowFirstTimeBattleID);
				this.write (loadingTipSource.ShowFirstTimeZoneID);
				this.write ((int)loadingTipSource.ShowFirstTimeFuncionOpen);
				this.write (loadingTipSource.HeroID);
				this.write (loadingTipSource.FashionID);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads mail templates: a count, then for each record the version, ID, name, the template
		/// type as an int cast to MailTemplateType, and tag/text pairs. Here the type comes before
		/// the text list, so the same order is required on the save side.
		/// </summary>
		public List<MailTemplateSource> LoadSource_MailTemplateSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<MailTemplateSource> list = new List<MailTemplateSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				MailTemplateSource mailTemplateSource = null;
				MailTemplateSource mailTemplateSource2 = new MailTemplateSource ();
				mailTemplateSource2.SourceVersion = this.rint ();
				mailTemplateSource2.MailTemplateID = this.rint ();
				mailTemplateSource2.Name = this.rstring ();
				mailTemplateSource2.Type = (MailTemplateType)this.rint ();
				mailTemplateSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					mailTemplateSource2.TextList.Add (tagText);
				}
				mailTemplateSource = mailTemplateSource2;
				list.Add (mailTemplateSource);
			}
			return list;
		}

		/// <summary>
		/// Mirrors the mail template loader; a record ends after its text list.
		/// </summary>
		public byte[] SaveSource_MailTemplateSource(List<MailTemplateSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				MailTemplateSource mailTemplateSource = sourcelist [i];
				this.write (mailTemplateSource.SourceVersion);
				this.write (mailTemplateSource.MailTemplateID);
				this.write (mailTemplateSource.Name);
				this.write ((int)mailTemplateSource.Type);
				if (mailTemplateSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = mailTemplateSource.TextList.Count;
					this.write (mailTemplateSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = mailTemplateSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}

		/// <summary>
		/// Loads meal buffs: a count, then for each record the version, ID, name, tag/text pairs,
		/// buff type, an attribute list, two ints and an icon string. Attribute entries mix widths:
		/// an int type, two doubles read with rdouble for the value and the percentage, then an int
		/// flag.
		/// </summary>
		public List<MealBuffSource> LoadSource_MealBuffSource(byte[] buf)
		{
			this.Reset ();
			this.buff = buf;
			this.pos = 0;
			List<MealBuffSource> list = new List<MealBuffSource> ();
			int num = this.rint ();
			for (int i = 0; i < num; i++) {
				MealBuffSource mealBuffSource = null;
				MealBuffSource mealBuffSource2 = new MealBuffSource ();
				mealBuffSource2.SourceVersion = this.rint ();
				mealBuffSource2.MealBuffID = this.rint ();
				mealBuffSource2.Name = this.rstring ();
				mealBuffSource2.TextList = new List<Destiny.Framework.TagText> ();
				int num2 = this.rint ();
				for (int j = 0; j < num2; j++) {
					Destiny.Framework.TagText tagText = null;
					Destiny.Framework.TagText tagText2 = new Destiny.Framework.TagText ();
					tagText2.Tag = this.rstring ();
					tagText2.Text = this.rstring ();
					tagText = tagText2;
					mealBuffSource2.TextList.Add (tagText);
				}
				mealBuffSource2.Type = (MealBuffType)this.rint ();
				mealBuffSource2.AttributeList = new List<AttributeValue> ();
				int num3 = this.rint ();
				for (int k = 0; k < num3; k++) {
					AttributeValue attributeValue = null;
					AttributeValue attributeValue2 = new AttributeValue ();
					attributeValue2.Type = (AttributeType)this.rint ();
					// Value and PercentageValue are read as doubles. Reading either with rint
					// would leave pos misaligned for every following field.
					attributeValue2.Value = this.rdouble ();
					attributeValue2.PercentageValue = this.rdouble ();
					attributeValue2.Flag = this.rint ();
					attributeValue = attributeValue2;
					mealBuffSource2.AttributeList.Add (attributeValue);
				}
				mealBuffSource2.Value1 = this.rint ();
				mealBuffSource2.Value2 = this.rint ();
				mealBuffSource2.Icon = this.rstring ();
				mealBuffSource = mealBuffSource2;
				list.Add (mealBuffSource);
			}
			return list;
		}

		/// <summary>
		/// Writes meal buffs in the loader's order. The attribute values go through the double
		/// overload of write, which must pair with rdouble on the load side.
		/// </summary>
		public byte[] SaveSource_MealBuffSource(List<MealBuffSource> sourcelist)
		{
			this.Reset ();
			this.buff = new byte[12582912];
			int num = sourcelist.Count;
			this.write (num);
			for (int i = 0; i < num; i++) {
				MealBuffSource mealBuffSource = sourcelist [i];
				this.write (mealBuffSource.SourceVersion);
				this.write (mealBuffSource.MealBuffID);
				this.write (mealBuffSource.Name);
				if (mealBuffSource.TextList == null)
				{
					this.write (0);
				}
				else
				{
					int num2 = mealBuffSource.TextList.Count;
					this.write (mealBuffSource.TextList.Count);
					for (int j = 0; j < num2; j++)
					{
						Destiny.Framework.TagText tagText = mealBuffSource.TextList [j];
						this.write (tagText.Tag);
						this.write (tagText.Text);
					}
				}
				this.write ((int)mealBuffSource.Type);
				if (mealBuffSource.AttributeList == null)
				{
					this.write (0);
				}
				else
				{
					int num3 = mealBuffSource.AttributeList.Count;
					this.write (mealBuffSource.AttributeList.Count);
					for (int k = 0; k < num3; k++)
					{
						AttributeValue attributeValue = mealBuffSource.AttributeList [k];
						this.write ((int)attributeValue.Type);
						// Value and PercentageValue are doubles here, so the double overload of
						// write is the one chosen for them.
						this.write (attributeValue.Value);
						this.write (attributeValue.PercentageValue);
						this.write (attributeValue.Flag);
					}
				}
				this.write (mealBuffSource.Value1);
				this.write (mealBuffSource.Value2);
				// Icon is the record's last field, written after Value1 and Value2.
				this.write (mealBuffSource.Icon);
			}
			byte[] array = new byte[this.pos];
			global::System.Buffer.BlockCopy (this.buff, 0, array, 0, this.pos);
			return array;
		}
	}
}

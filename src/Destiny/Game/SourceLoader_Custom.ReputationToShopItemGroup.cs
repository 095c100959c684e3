/*
 * Converts several kinds of game data tables (reputations, rewards, runes, rune suits, battle
 * entries, secret lands, shares and shop item groups) between lists of objects and a flat byte
 * form, with one load method and one save method per kind. Every method works through the shared
 * reader/writer state of the partial class: the byte array in buff, the offset in pos, and the
 * rint/rstring/rbool/rdouble readers and write overloads. Each method starts with Reset, so calls
 * on one instance must not overlap. A load method must consume fields in exactly the order its
 * save method wrote them, because the stream holds no field names. Each nested list is stored as a
 * count followed by that many elements.
 */
namespace Destiny.Game
{
	using System.Collections.Generic;

	public partial class SourceLoader_Custom
	{
		/// <summary>
		/// Rebuilds reputation entries from a byte array made by SaveSource_ReputationSource. The
		/// stream is read from the start and holds a record count, then the records one after
		/// another. Any mismatch in field order with the save method shifts every later read and
		/// misreads all following data.
		/// </summary>
		public List<ReputationSource> LoadSource_ReputationSource(byte[] buf)
		{
			Reset();
			// The caller's array is used in place as the read source; it is not copied, so
			// changing it while loading changes what is read.
			buff = buf;
			// The read offset is forced to the start after Reset, so leftover state from an
			// earlier call cannot skip bytes.
			pos = 0;
			List<ReputationSource> list = new List<ReputationSource>();
			// The leading count decides how many records the loop builds. A count of 0 yields an
			// empty list, not null.
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				ReputationSource tmpdata = null;
				tmpdata = new ReputationSource();
				tmpdata.SourceVersion = rint();
				tmpdata.ReputationID = rint();
				tmpdata.Name = rstring();
				// The list is created before its count is read, so a loaded entry never has a null
				// TextList even when the stored count is 0.
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				// Each TagText is stored as two strings, Tag then Text. For example, a count of 2
				// is followed by Tag, Text, Tag, Text.
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				tmpdata.Icon = rstring();
				tmpdata.Order = rint();
				tmpdata.MaxLevel = rint();
				tmpdata.ReputationRewardList = new List<ReputationReward>();
				// Two levels of nesting: a count of reward tiers, and inside each tier its Level,
				// then its own count of ItemReward entries. For example, 1 tier with 3 items reads
				// count 1, Level, count 3, then 3 groups of four ints.
				int count2 = rint();
				for (int i2 = 0; i2 < count2; i2++)
				{
					ReputationReward tmpdata2 = null;
					tmpdata2 = new ReputationReward();
					tmpdata2.Level = rint();
					tmpdata2.RewardList = new List<ItemReward>();
					int count3 = rint();
					for (int i3 = 0; i3 < count3; i3++)
					{
						ItemReward tmpdata3 = null;
						tmpdata3 = new ItemReward();
						tmpdata3.ItemID = rint();
						tmpdata3.Number = rint();
						// The enum value is a plain int cast. No check is made, so a number with
						// no named member is stored unchanged.
						tmpdata3.ValueType = (GameValueType)rint();
						tmpdata3.Group = rint();
						tmpdata2.RewardList.Add(tmpdata3);
					}
					tmpdata.ReputationRewardList.Add(tmpdata2);
				}
				tmpdata.ExpTableID = rint();
				tmpdata.CrownUnlockLevel = rint();
				tmpdata.DisplayCampaignID = rint();
				tmpdata.FromList = new List<Redirection>();
				int count4 = rint();
				for (int i4 = 0; i4 < count4; i4++)
				{
					Redirection tmpdata4 = null;
					tmpdata4 = new Redirection();
					// Redirection entries store the enum as an int and the ID as a string,
					// matching the order written at the save side.
					tmpdata4.Type = (Destiny.Game.RedirectionType)rint();
					tmpdata4.ID = rstring();
					tmpdata.FromList.Add(tmpdata4);
				}
				// RelationShopID is the last field of a record. The next rint after it is the next
				// record's SourceVersion.
				tmpdata.RelationShopID = rint();
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes reputation entries in the exact field order that LoadSource_ReputationSource
		/// reads them. It returns only the bytes actually written.
		/// </summary>
		public byte[] SaveSource_ReputationSource(List<ReputationSource> sourcelist)
		{
			// This method does not set pos itself, so the starting write offset is whatever Reset
			// leaves.
			Reset();
			// A fresh scratch buffer of 12 * 1048576 = 12,582,912 bytes is allocated on every
			// call. The returned array is a trimmed copy of it.
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			// The record count goes first so the loader knows how many records follow.
			write(count);
			for (int i = 0; i < count; i++)
			{
				ReputationSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.ReputationID);
				write(data.Name);
				// A null list is written as count 0. After a round trip it comes back as an empty
				// list, so null and empty cannot be told apart once saved.
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					// The count is written before the elements. It must equal the number of
					// elements written, or the loader loses its place.
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				write(data.Icon);
				write(data.Order);
				write(data.MaxLevel);
				if (data.ReputationRewardList == null)
				{
					write(0);
				}
				else
				{
					int count2 = data.ReputationRewardList.Count;
					write(data.ReputationRewardList.Count);
					// Each reward tier writes Level, then its own nested count and items. This
					// mirrors the two-level read in the loader.
					for (int i2 = 0; i2 < count2; i2++)
					{
						ReputationReward data2 = data.ReputationRewardList[i2];
						write(data2.Level);
						// A null inner RewardList is also written as 0. The tier keeps its Level,
						// but it loads back with an empty list.
						if (data2.RewardList == null)
						{
							write(0);
						}
						else
						{
							int count3 = data2.RewardList.Count;
							write(data2.RewardList.Count);
							for (int i3 = 0; i3 < count3; i3++)
							{
								ItemReward data3 = data2.RewardList[i3];
								write(data3.ItemID);
								write(data3.Number);
								// The enum is written as its int value. The loader casts it back,
								// so renumbering GameValueType members would change what stored
								// numbers mean.
								write((int)data3.ValueType);
								write(data3.Group);
							}
						}
					}
				}
				write(data.ExpTableID);
				write(data.CrownUnlockLevel);
				write(data.DisplayCampaignID);
				if (data.FromList == null)
				{
					write(0);
				}
				else
				{
					int count4 = data.FromList.Count;
					write(data.FromList.Count);
					for (int i4 = 0; i4 < count4; i4++)
					{
						Redirection data4 = data.FromList[i4];
						write((int)data4.Type);
						write(data4.ID);
					}
				}
				write(data.RelationShopID);
			}
			// pos now equals the number of bytes written, so the result is sized to exactly that.
			byte[] tmpbuf = new byte[pos];
			// Only the first pos bytes are copied, so the unused tail of the 12,582,912-byte
			// scratch buffer is dropped.
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads reward entries. Each holds scalar fields, two typed lists (GameValue pairs and
		/// ItemReward quads), limits, two flags and a TagText list at the end.
		/// </summary>
		public List<RewardSource> LoadSource_RewardSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<RewardSource> list = new List<RewardSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				RewardSource tmpdata = null;
				tmpdata = new RewardSource();
				tmpdata.SourceVersion = rint();
				tmpdata.RewardID = rint();
				tmpdata.Name = rstring();
				tmpdata.CompareValue = rint();
				// RewardType is stored as an int and cast back without a range check.
				tmpdata.Type = (Destiny.Game.RewardType)rint();
				tmpdata.RewardValueList = new List<GameValue>();
				// Each GameValue is two ints: the type cast to GameValueType, then the value.
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					GameValue tmpdata1 = null;
					tmpdata1 = new GameValue();
					tmpdata1.Type = (GameValueType)rint();
					tmpdata1.Value = rint();
					tmpdata.RewardValueList.Add(tmpdata1);
				}
				tmpdata.RewardItemRewardList = new List<ItemReward>();
				// ItemReward uses the same four-int layout (ItemID, Number, ValueType, Group) as
				// in the reputation reward tiers.
				int count2 = rint();
				for (int i2 = 0; i2 < count2; i2++)
				{
					ItemReward tmpdata2 = null;
					tmpdata2 = new ItemReward();
					tmpdata2.ItemID = rint();
					tmpdata2.Number = rint();
					tmpdata2.ValueType = (GameValueType)rint();
					tmpdata2.Group = rint();
					tmpdata.RewardItemRewardList.Add(tmpdata2);
				}
				tmpdata.MaxDailyNumber = rint();
				tmpdata.MaxTotalNumber = rint();
				tmpdata.MaxStackNumber = rint();
				// Two booleans are read back to back through rbool. They must stay in this order
				// to match the two write(bool) calls in the saver.
				tmpdata.IsDirectReward = rbool();
				tmpdata.EnableCombineReward = rbool();
				tmpdata.RelatedValue = rint();
				tmpdata.SDKTag = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				// The text list comes last here, unlike the reputation and rune records, where it
				// follows Name. Each loader has its own layout.
				int count3 = rint();
				for (int i3 = 0; i3 < count3; i3++)
				{
					Destiny.Framework.TagText tmpdata3 = null;
					tmpdata3 = new Destiny.Framework.TagText();
					tmpdata3.Tag = rstring();
					tmpdata3.Text = rstring();
					tmpdata.TextList.Add(tmpdata3);
				}
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes reward entries in the same order that LoadSource_RewardSource reads them.
		/// </summary>
		public byte[] SaveSource_RewardSource(List<RewardSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				RewardSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.RewardID);
				write(data.Name);
				write(data.CompareValue);
				write((int)data.Type);
				// A null RewardValueList becomes count 0 and loads back as an empty list.
				if (data.RewardValueList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.RewardValueList.Count;
					write(data.RewardValueList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						GameValue data1 = data.RewardValueList[i1];
						write((int)data1.Type);
						write(data1.Value);
					}
				}
				if (data.RewardItemRewardList == null)
				{
					write(0);
				}
				else
				{
					int count2 = data.RewardItemRewardList.Count;
					write(data.RewardItemRewardList.Count);
					for (int i2 = 0; i2 < count2; i2++)
					{
						ItemReward data2 = data.RewardItemRewardList[i2];
						write(data2.ItemID);
						write(data2.Number);
						write((int)data2.ValueType);
						write(data2.Group);
					}
				}
				write(data.MaxDailyNumber);
				write(data.MaxTotalNumber);
				write(data.MaxStackNumber);
				// The bool overload of write is chosen from the field's static type, pairing with
				// rbool in the loader.
				write(data.IsDirectReward);
				write(data.EnableCombineReward);
				write(data.RelatedValue);
				write(data.SDKTag);
				// The trailing TagText list follows SDKTag, mirroring the loader.
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count3 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i3 = 0; i3 < count3; i3++)
					{
						Destiny.Framework.TagText data3 = data.TextList[i3];
						write(data3.Tag);
						write(data3.Text);
					}
				}
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads rune entries: ID, name, tag texts, then one attribute with a base value and a
		/// growth value, plus the item link, icon and base fighting number.
		/// </summary>
		public List<RuneSource> LoadSource_RuneSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<RuneSource> list = new List<RuneSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				RuneSource tmpdata = null;
				tmpdata = new RuneSource();
				tmpdata.SourceVersion = rint();
				tmpdata.RuneID = rint();
				tmpdata.Name = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				// AttributeType is stored as an int and cast back, so any stored number is
				// accepted.
				tmpdata.AttributeType = (AttributeType)rint();
				// Two doubles follow, the attribute value and then its growth value. They are read
				// with rdouble and must match the double overload used when writing.
				tmpdata.AttributeValue = rdouble();
				tmpdata.GrowthValue = rdouble();
				tmpdata.ItemID = rint();
				tmpdata.Icon = rstring();
				tmpdata.BaseFighting = rint();
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes rune entries in the loader's order.
		/// </summary>
		public byte[] SaveSource_RuneSource(List<RuneSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				RuneSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.RuneID);
				write(data.Name);
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				write((int)data.AttributeType);
				// Because AttributeValue and GrowthValue are doubles, the double overload of write
				// is used here, matching rdouble on load.
				write(data.AttributeValue);
				write(data.GrowthValue);
				write(data.ItemID);
				write(data.Icon);
				write(data.BaseFighting);
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads rune suit entries. Each one holds tag texts, a list of suit abilities (Number then
		/// AbilityID), a required level, and a list of rank attributes.
		/// </summary>
		public List<RuneSuitSource> LoadSource_RuneSuitSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<RuneSuitSource> list = new List<RuneSuitSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				RuneSuitSource tmpdata = null;
				tmpdata = new RuneSuitSource();
				tmpdata.SourceVersion = rint();
				tmpdata.RuneSuitID = rint();
				tmpdata.Name = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				tmpdata.SuitAbilityList = new List<RuneSuitAbility>();
				int count2 = rint();
				for (int i2 = 0; i2 < count2; i2++)
				{
					RuneSuitAbility tmpdata2 = null;
					tmpdata2 = new RuneSuitAbility();
					tmpdata2.Number = rint();
					tmpdata2.AbilityID = rint();
					tmpdata.SuitAbilityList.Add(tmpdata2);
				}
				tmpdata.RequireLevel = rint();
				tmpdata.RankAttributeList = new List<RankAttributeValue>();
				// Each rank attribute holds five fields in this order: Type as int, Value and
				// PercentageValue as doubles, then Flag and Rank as ints.
				int count3 = rint();
				for (int i3 = 0; i3 < count3; i3++)
				{
					RankAttributeValue tmpdata3 = null;
					tmpdata3 = new RankAttributeValue();
					tmpdata3.Type = (AttributeType)rint();
					tmpdata3.Value = rdouble();
					tmpdata3.PercentageValue = rdouble();
					tmpdata3.Flag = rint();
					tmpdata3.Rank = rint();
					tmpdata.RankAttributeList.Add(tmpdata3);
				}
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes rune suit entries. The three lists each use the count-then-elements form, with
		/// null written as 0.
		/// </summary>
		public byte[] SaveSource_RuneSuitSource(List<RuneSuitSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				RuneSuitSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.RuneSuitID);
				write(data.Name);
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				// SuitAbilityList entries are written as Number then AbilityID, the same order the
				// loader assigns them.
				if (data.SuitAbilityList == null)
				{
					write(0);
				}
				else
				{
					int count2 = data.SuitAbilityList.Count;
					write(data.SuitAbilityList.Count);
					for (int i2 = 0; i2 < count2; i2++)
					{
						RuneSuitAbility data2 = data.SuitAbilityList[i2];
						write(data2.Number);
						write(data2.AbilityID);
					}
				}
				write(data.RequireLevel);
				if (data.RankAttributeList == null)
				{
					write(0);
				}
				else
				{
					int count3 = data.RankAttributeList.Count;
					write(data.RankAttributeList.Count);
					for (int i3 = 0; i3 < count3; i3++)
					{
						RankAttributeValue data3 = data.RankAttributeList[i3];
						// The mixed int/double layout of each rank attribute must stay aligned
						// with the five reads in the loader.
						write((int)data3.Type);
						write(data3.Value);
						write(data3.PercentageValue);
						write(data3.Flag);
						write(data3.Rank);
					}
				}
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads battle-mode entries with the usual ID, name and tag texts, plus a BattleID and a
		/// Mode enum stored as an int.
		/// </summary>
		public List<SciamachySource> LoadSource_SciamachySource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<SciamachySource> list = new List<SciamachySource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				SciamachySource tmpdata = null;
				tmpdata = new SciamachySource();
				tmpdata.SourceVersion = rint();
				tmpdata.SciamachyID = rint();
				tmpdata.Name = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				tmpdata.BattleID = rint();
				tmpdata.Mode = (Destiny.Game.SciamachyMode)rint();
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes battle-mode entries. Mode is written as its int value last.
		/// </summary>
		public byte[] SaveSource_SciamachySource(List<SciamachySource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				SciamachySource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.SciamachyID);
				write(data.Name);
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				write(data.BattleID);
				write((int)data.Mode);
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads secret land entries, the largest layout in the file: ten counted lists, one of
		/// which holds its own nested list, mixed with ints, strings, enums and a bool. Icon comes
		/// right after Name here, before the text list.
		/// </summary>
		public List<SecretLandSource> LoadSource_SecretLandSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<SecretLandSource> list = new List<SecretLandSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				SecretLandSource tmpdata = null;
				tmpdata = new SecretLandSource();
				tmpdata.SourceVersion = rint();
				tmpdata.SecretLandID = rint();
				tmpdata.Name = rstring();
				tmpdata.Icon = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				tmpdata.EnergyCost = rint();
				tmpdata.BattleList = new List<int>();
				// BattleList holds plain ints. Each element is a single rint with no wrapper
				// object.
				int count2 = rint();
				for (int i2 = 0; i2 < count2; i2++)
				{
					tmpdata.BattleList.Add(rint());
				}
				tmpdata.ItemDropGroupID = rint();
				tmpdata.RewardValueList = new List<GameValue>();
				int count3 = rint();
				for (int i3 = 0; i3 < count3; i3++)
				{
					GameValue tmpdata3 = null;
					tmpdata3 = new GameValue();
					tmpdata3.Type = (GameValueType)rint();
					tmpdata3.Value = rint();
					tmpdata.RewardValueList.Add(tmpdata3);
				}
				tmpdata.RequireLevel = rint();
				tmpdata.Type = (Destiny.Game.SecretLandType)rint();
				// OpenWeekDay is another plain int list. It is read as a count followed by that
				// many ints.
				tmpdata.OpenWeekDay = new List<int>();
				int count4 = rint();
				for (int i4 = 0; i4 < count4; i4++)
				{
					tmpdata.OpenWeekDay.Add(rint());
				}
				tmpdata.DailyMaxTimes = rint();
				tmpdata.RequireQuestID = rint();
				tmpdata.RequireSecretLandID = rint();
				tmpdata.TownID = rint();
				tmpdata.RequireReputationID = rint();
				tmpdata.RequireReputationLevel = rint();
				tmpdata.EnemyList = new List<CopyEnemy>();
				// Each enemy holds four values: MobID, EliteType as int, Level, and Rarity as int.
				int count5 = rint();
				for (int i5 = 0; i5 < count5; i5++)
				{
					CopyEnemy tmpdata5 = null;
					tmpdata5 = new CopyEnemy();
					tmpdata5.MobID = rint();
					tmpdata5.EliteType = (Destiny.Game.EliteType)rint();
					tmpdata5.Level = rint();
					tmpdata5.Rarity = (Rarity)rint();
					tmpdata.EnemyList.Add(tmpdata5);
				}
				tmpdata.DropItemList = new List<int>();
				int count6 = rint();
				for (int i6 = 0; i6 < count6; i6++)
				{
					tmpdata.DropItemList.Add(rint());
				}
				tmpdata.QuestDropGroupList = new List<QuestDropGroup>();
				int count7 = rint();
				for (int i7 = 0; i7 < count7; i7++)
				{
					QuestDropGroup tmpdata7 = null;
					tmpdata7 = new QuestDropGroup();
					tmpdata7.DropGroupID = rint();
					tmpdata7.RequireQuestID = rint();
					tmpdata.QuestDropGroupList.Add(tmpdata7);
				}
				tmpdata.RequireCampaignID = rint();
				tmpdata.QuestBattleList = new List<QuestBattle>();
				// QuestBattleList nests a list inside a list. Each QuestBattle reads its QuestID,
				// then its own count of battle ints. For example, 2 quests with 3 and 1 battles
				// read count 2, QuestID, count 3, three ints, QuestID, count 1, one int.
				int count8 = rint();
				for (int i8 = 0; i8 < count8; i8++)
				{
					QuestBattle tmpdata8 = null;
					tmpdata8 = new QuestBattle();
					tmpdata8.QuestID = rint();
					tmpdata8.BattleList = new List<int>();
					int count9 = rint();
					for (int i9 = 0; i9 < count9; i9++)
					{
						tmpdata8.BattleList.Add(rint());
					}
					tmpdata.QuestBattleList.Add(tmpdata8);
				}
				tmpdata.MaxDailyTimes = rint();
				// The only bool field in this record, read between MaxDailyTimes and the
				// difficulty list.
				tmpdata.IsDailyReset = rbool();
				tmpdata.DifficultyDataList = new List<DifficultyData>();
				// Each difficulty entry holds four ints: DifficultyLevel, DropGroupID, HPRatio and
				// RequireLevel.
				int count10 = rint();
				for (int i10 = 0; i10 < count10; i10++)
				{
					DifficultyData tmpdata10 = null;
					tmpdata10 = new DifficultyData();
					tmpdata10.DifficultyLevel = rint();
					tmpdata10.DropGroupID = rint();
					tmpdata10.HPRatio = rint();
					tmpdata10.RequireLevel = rint();
					tmpdata.DifficultyDataList.Add(tmpdata10);
				}
				tmpdata.AdvanceFighting = rint();
				// RequireAcceptQuest ends the record. The next read belongs to the next secret
				// land.
				tmpdata.RequireAcceptQuest = rint();
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes secret land entries in the loader's order. Every list, including each inner quest
		/// battle list, is null-checked and written as count 0 when absent.
		/// </summary>
		public byte[] SaveSource_SecretLandSource(List<SecretLandSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				SecretLandSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.SecretLandID);
				write(data.Name);
				write(data.Icon);
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				write(data.EnergyCost);
				// Int lists are written element by element with no per-element header.
				if (data.BattleList == null)
				{
					write(0);
				}
				else
				{
					int count2 = data.BattleList.Count;
					write(data.BattleList.Count);
					for (int i2 = 0; i2 < count2; i2++)
					{
						write(data.BattleList[i2]);
					}
				}
				write(data.ItemDropGroupID);
				if (data.RewardValueList == null)
				{
					write(0);
				}
				else
				{
					int count3 = data.RewardValueList.Count;
					write(data.RewardValueList.Count);
					for (int i3 = 0; i3 < count3; i3++)
					{
						GameValue data3 = data.RewardValueList[i3];
						write((int)data3.Type);
						write(data3.Value);
					}
				}
				write(data.RequireLevel);
				write((int)data.Type);
				// A null OpenWeekDay writes 0 and reloads as an empty list.
				if (data.OpenWeekDay == null)
				{
					write(0);
				}
				else
				{
					int count4 = data.OpenWeekDay.Count;
					write(data.OpenWeekDay.Count);
					for (int i4 = 0; i4 < count4; i4++)
					{
						write(data.OpenWeekDay[i4]);
					}
				}
				write(data.DailyMaxTimes);
				write(data.RequireQuestID);
				write(data.RequireSecretLandID);
				write(data.TownID);
				write(data.RequireReputationID);
				write(data.RequireReputationLevel);
				if (data.EnemyList == null)
				{
					write(0);
				}
				else
				{
					int count5 = data.EnemyList.Count;
					write(data.EnemyList.Count);
					for (int i5 = 0; i5 < count5; i5++)
					{
						CopyEnemy data5 = data.EnemyList[i5];
						write(data5.MobID);
						write((int)data5.EliteType);
						write(data5.Level);
						write((int)data5.Rarity);
					}
				}
				if (data.DropItemList == null)
				{
					write(0);
				}
				else
				{
					int count6 = data.DropItemList.Count;
					write(data.DropItemList.Count);
					for (int i6 = 0; i6 < count6; i6++)
					{
						write(data.DropItemList[i6]);
					}
				}
				if (data.QuestDropGroupList == null)
				{
					write(0);
				}
				else
				{
					int count7 = data.QuestDropGroupList.Count;
					write(data.QuestDropGroupList.Count);
					for (int i7 = 0; i7 < count7; i7++)
					{
						QuestDropGroup data7 = data.QuestDropGroupList[i7];
						write(data7.DropGroupID);
						write(data7.RequireQuestID);
					}
				}
				write(data.RequireCampaignID);
				if (data.QuestBattleList == null)
				{
					write(0);
				}
				else
				{
					int count8 = data.QuestBattleList.Count;
					write(data.QuestBattleList.Count);
					for (int i8 = 0; i8 < count8; i8++)
					{
						QuestBattle data8 = data.QuestBattleList[i8];
						write(data8.QuestID);
						// Each inner BattleList is checked on its own, so one quest with a null
						// list writes 0 for that quest only.
						if (data8.BattleList == null)
						{
							write(0);
						}
						else
						{
							int count9 = data8.BattleList.Count;
							write(data8.BattleList.Count);
							for (int i9 = 0; i9 < count9; i9++)
							{
								write(data8.BattleList[i9]);
							}
						}
					}
				}
				write(data.MaxDailyTimes);
				// Written with the bool overload, matching rbool in the loader.
				write(data.IsDailyReset);
				if (data.DifficultyDataList == null)
				{
					write(0);
				}
				else
				{
					int count10 = data.DifficultyDataList.Count;
					write(data.DifficultyDataList.Count);
					for (int i10 = 0; i10 < count10; i10++)
					{
						DifficultyData data10 = data.DifficultyDataList[i10];
						write(data10.DifficultyLevel);
						write(data10.DropGroupID);
						write(data10.HPRatio);
						write(data10.RequireLevel);
					}
				}
				write(data.AdvanceFighting);
				write(data.RequireAcceptQuest);
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads share entries: ID, name, tag texts, a ShareType stored as an int, then three int
		/// references (hero, fashion and campaign).
		/// </summary>
		public List<ShareSource> LoadSource_ShareSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<ShareSource> list = new List<ShareSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				ShareSource tmpdata = null;
				tmpdata = new ShareSource();
				tmpdata.SourceVersion = rint();
				tmpdata.ShareID = rint();
				tmpdata.Name = rstring();
				tmpdata.TextList = new List<Destiny.Framework.TagText>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					Destiny.Framework.TagText tmpdata1 = null;
					tmpdata1 = new Destiny.Framework.TagText();
					tmpdata1.Tag = rstring();
					tmpdata1.Text = rstring();
					tmpdata.TextList.Add(tmpdata1);
				}
				tmpdata.ShareType = (ShareType)rint();
				tmpdata.HeroID = rint();
				tmpdata.FashionID = rint();
				tmpdata.CampaignID = rint();
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes share entries. ShareType is written as its int value before the three reference
		/// ints.
		/// </summary>
		public byte[] SaveSource_ShareSource(List<ShareSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				ShareSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.ShareID);
				write(data.Name);
				if (data.TextList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.TextList.Count;
					write(data.TextList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						Destiny.Framework.TagText data1 = data.TextList[i1];
						write(data1.Tag);
						write(data1.Text);
					}
				}
				write((int)data.ShareType);
				write(data.HeroID);
				write(data.FashionID);
				write(data.CampaignID);
			}
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}

		/// <summary>
		/// Reads shop item groups. Each group has its own MinLevel/MaxLevel, then a list of shop
		/// items, and each item carries 18 fields, including its own MinLevel/MaxLevel, separate
		/// from the group's.
		/// </summary>
		public List<ShopItemGroupSource> LoadSource_ShopItemGroupSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<ShopItemGroupSource> list = new List<ShopItemGroupSource>();
			int count = rint();
			for (int i = 0; i < count; i++)
			{
				ShopItemGroupSource tmpdata = null;
				tmpdata = new ShopItemGroupSource();
				tmpdata.SourceVersion = rint();
				tmpdata.ShopItemGroupID = rint();
				tmpdata.Name = rstring();
				tmpdata.MinLevel = rint();
				tmpdata.MaxLevel = rint();
				tmpdata.ShopItemList = new List<ShopItem>();
				int count1 = rint();
				for (int i1 = 0; i1 < count1; i1++)
				{
					ShopItem tmpdata1 = null;
					tmpdata1 = new ShopItem();
					tmpdata1.ItemID = rint();
					// CostType reuses GameValueType and is stored as an int, with no range check
					// on load.
					tmpdata1.CostType = (GameValueType)rint();
					tmpdata1.CostValue = rint();
					tmpdata1.Chance = rint();
					tmpdata1.RefreshIndex = rint();
					tmpdata1.Number = rint();
					tmpdata1.MinLevel = rint();
					tmpdata1.MaxLevel = rint();
					tmpdata1.DropGroupID = rint();
					tmpdata1.ReputationID = rint();
					tmpdata1.ReputationLevel = rint();
					tmpdata1.Stack = rint();
					tmpdata1.RequireRankingMatchGroup = rint();
					tmpdata1.RequireGuildLevel = rint();
					tmpdata1.CostItemID = rint();
					// StartTime and EndTime are kept as raw strings. No parsing or validation
					// happens here, so any text round-trips unchanged.
					tmpdata1.StartTime = rstring();
					tmpdata1.EndTime = rstring();
					tmpdata1.PayOffRatio = rint();
					tmpdata.ShopItemList.Add(tmpdata1);
				}
				list.Add(tmpdata);
			}
			return list;
		}

		/// <summary>
		/// Writes shop item groups. The 18 item fields must stay in the same order as the 18 reads
		/// in LoadSource_ShopItemGroupSource.
		/// </summary>
		public byte[] SaveSource_ShopItemGroupSource(List<ShopItemGroupSource> sourcelist)
		{
			Reset();
			buff = new byte[12 * 1048576];
			int count = sourcelist.Count;
			write(count);
			for (int i = 0; i < count; i++)
			{
				ShopItemGroupSource data = sourcelist[i];
				write(data.SourceVersion);
				write(data.ShopItemGroupID);
				write(data.Name);
				write(data.MinLevel);
				write(data.MaxLevel);
				// A null ShopItemList is written as 0 and loads back as an empty list.
				if (data.ShopItemList == null)
				{
					write(0);
				}
				else
				{
					int count1 = data.ShopItemList.Count;
					write(data.ShopItemList.Count);
					for (int i1 = 0; i1 < count1; i1++)
					{
						ShopItem data1 = data.ShopItemList[i1];
						write(data1.ItemID);
						write((int)data1.CostType);
						write(data1.CostValue);
						write(data1.Chance);
						write(data1.RefreshIndex);
						write(data1.Number);
						write(data1.MinLevel);
						write(data1.MaxLevel);
						write(data1.DropGroupID);
						write(data1.ReputationID);
						write(data1.ReputationLevel);
						write(data1.Stack);
						write(data1.RequireRankingMatchGroup);
						write(data1.RequireGuildLevel);
						write(data1.CostItemID);
						// The time strings are written as given, so whatever format they hold is
						// preserved for the loader.
						write(data1.StartTime);
						write(data1.EndTime);
						write(data1.PayOffRatio);
					}
				}
			}
			// The result holds exactly the pos bytes written, as in the other save methods.
			byte[] tmpbuf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, tmpbuf, 0, pos);
			return tmpbuf;
		}
	}
}

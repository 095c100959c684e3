/*
 * Converts five kinds of game table entries (quests, raid bosses, ranked scuffle modes, recasts
 * and recipes) between object lists and a flat byte array, with one Load and one Save method per
 * kind. Every method works through the class's shared buff and pos state and its rint, rstring,
 * rbool, rfloat and write helpers, so one call must finish before another starts on the same
 * instance. Each Save emits a top-level count followed by every record's fields, and each Load
 * reads them back in exactly that order. A field added, removed or moved on one side must be
 * matched on the other, or every later value shifts. Nested lists are stored as a count followed
 * by their elements, and a null list is written as count 0.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Destiny;
using Destiny.Framework;

namespace Destiny.Game
{
	public partial class SourceLoader_Custom
	{
		/// <summary>
		/// Loads the quest entries from the specified buffer.
		/// </summary>
		/// <param name="buf">Serialized table data.</param>
		public List<QuestSource> LoadSource_QuestSource(byte[] buf)
		{
			// Reset runs first, then the incoming array is installed as buff and the cursor set to
			// 0, so each read below consumes the next value from the start of buf; another Load or
			// Save on this object during the loop would overwrite that shared cursor.
			Reset();
			buff  = buf;
			pos = 0;
			
			List<QuestSource> sourcelist = new List<QuestSource>();
			// The leading integer is the number of quests; if it is 0 or negative the loop never
			// runs and an empty list is returned rather than null.
			int count = rint();
			
			for (int i = 0; i < count; i++)
			{
				QuestSource BasicData_Item = null;
				QuestSource item = new QuestSource();
				// Fields are read in the fixed order SaveSource_QuestSource writes them: version,
				// ID and name first, then the tag/text pairs.
				item.SourceVersion = rint();
				item.QuestID = rint();
				item.Name = rstring();
				// Every nested list is created before its count is read, so a stored count of 0
				// (which is also what Save writes for a null list) loads as an empty list; a
				// save-then-load round trip therefore turns null lists into empty ones.
				item.TextList = new List<Destiny.Framework.TagText>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Destiny.Framework.TagText BasicData_Item_1 = null;
						Destiny.Framework.TagText item_1 = new Destiny.Framework.TagText();
						item_1.Tag = rstring();
						item_1.Text = rstring();
						BasicData_Item_1 = item_1;
						item.TextList.Add(BasicData_Item_1);
					}
				}
				// The enum is rebuilt by casting the stored int; C# does not check that the number
				// is a defined QuestType member, so unknown values load without error.
				item.Type = (QuestType)rint();
				item.ObjectiveList = new List<Objective>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Objective BasicData_Item_1 = null;
						Objective item_1 = new Objective();
						// Each objective occupies six values in this order: Group, trigger type as
						// int, TriggerValue, Code string, MaxStatus, Param string.
						item_1.Group = rint();
						item_1.TriggerType = (ObjectiveTriggerType)rint();
						item_1.TriggerValue = rint();
						item_1.Code = rstring();
						item_1.MaxStatus = rint();
						item_1.Param = rstring();
						BasicData_Item_1 = item_1;
						item.ObjectiveList.Add(BasicData_Item_1);
					}
				}
				// Reward items use the same four-value layout (ItemID, Number, value type, Group)
				// as CompleteRequirement further down, so both blocks must change together with
				// their Save counterparts.
				item.RewardItemList = new List<ItemReward>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						ItemReward BasicData_Item_1 = null;
						ItemReward item_1 = new ItemReward();
						item_1.ItemID = rint();
						item_1.Number = rint();
						item_1.ValueType = (GameValueType)rint();
						item_1.Group = rint();
						BasicData_Item_1 = item_1;
						item.RewardItemList.Add(BasicData_Item_1);
					}
				}
				item.RewardValueList = new List<GameValue>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						GameValue BasicData_Item_1 = null;
						GameValue item_1 = new GameValue();
						item_1.Type = (GameValueType)rint();
						item_1.Value = rint();
						BasicData_Item_1 = item_1;
						item.RewardValueList.Add(BasicData_Item_1);
					}
				}
				// ID lists such as NextQuestList, RequireQuestList and RequireCampaignList are
				// just a count followed by that many ints; for example the stored sequence 2,
				// 1001, 1002 yields a list holding 1001 and 1002.
				item.NextQuestList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.NextQuestList.Add(rint());
					}
				}
				// Redirection is always allocated here rather than read as optional: its type int
				// and ID string follow the next-quest IDs directly, with no count or presence
				// marker in front.
				item.Redirection = new Redirection();
				item.Redirection.Type = (RedirectionType)rint();
				item.Redirection.ID = rstring();
				// This run of scalar fields has no separators between values; each one must stay
				// in lock step with the identical run written by the Save method.
				item.StartTime = rint();
				item.EndTime = rint();
				item.DisplayTime = rint();
				item.Order = rint();
				item.RewardReputationID = rint();
				item.RewardReputationValue = rint();
				item.TownID = rint();
				item.RequireLevel = rint();
				item.FromNPCID = rint();
				item.Rarity = (QuestRarity)rint();
				// Booleans go through rbool here and the bool overload of write on the save side,
				// so changing one of these fields to another type changes its stored form on both
				// sides.
				item.CanAcceptFromBoard = rbool();
				item.RequireQuestList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.RequireQuestList.Add(rint());
					}
				}
				item.CompleteRequireLevel = rint();
				item.AutoComplete = rbool();
				item.RequireCampaignList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.RequireCampaignList.Add(rint());
					}
				}
				item.CompleteRequirement = new List<ItemReward>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						ItemReward BasicData_Item_1 = null;
						ItemReward item_1 = new ItemReward();
						item_1.ItemID = rint();
						item_1.Number = rint();
						item_1.ValueType = (GameValueType)rint();
						item_1.Group = rint();
						BasicData_Item_1 = item_1;
						item.CompleteRequirement.Add(BasicData_Item_1);
					}
				}
				item.RequireReputationID = rint();
				item.RequireReputationLevel = rint();
				item.CompleteNPCID = rint();
				// Accept and complete dramas share one five-value layout: PlayOrder, drama type as
				// int, then three parameter strings; the same layout is reused inside each
				// objective drama config.
				item.AcceptDramaList = new List<AreaNPCDrama>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						AreaNPCDrama BasicData_Item_1 = null;
						AreaNPCDrama item_1 = new AreaNPCDrama();
						item_1.PlayOrder = rint();
						item_1.DramaType = (AreaDramaType)rint();
						item_1.Param1 = rstring();
						item_1.Param2 = rstring();
						item_1.Param3 = rstring();
						BasicData_Item_1 = item_1;
						item.AcceptDramaList.Add(BasicData_Item_1);
					}
				}
				item.CompleteDramaList = new List<AreaNPCDrama>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						AreaNPCDrama BasicData_Item_1 = null;
						AreaNPCDrama item_1 = new AreaNPCDrama();
						item_1.PlayOrder = rint();
						item_1.DramaType = (AreaDramaType)rint();
						item_1.Param1 = rstring();
						item_1.Param2 = rstring();
						item_1.Param3 = rstring();
						BasicData_Item_1 = item_1;
						item.CompleteDramaList.Add(BasicData_Item_1);
					}
				}
				item.RootQuestID = rint();
				item.QuestChainOrder = rint();
				// This is the only two-level nesting: each config stores its Order, then its own
				// drama count and dramas. For two configs holding one and zero dramas, the stream
				// reads 2, Order, 1, five drama values, Order, 0.
				item.ObjectiveDramaConfigList = new List<ObjectiveDramaConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						ObjectiveDramaConfig BasicData_Item_1 = null;
						ObjectiveDramaConfig item_1 = new ObjectiveDramaConfig();
						item_1.Order = rint();
						item_1.DramaList = new List<AreaNPCDrama>();
						{
							// count_2 covers the inner list only; after its loop the reader sits
							// at the next config's Order, or at EnergyLimit after the last config.
							int count_2 = rint();
							for (int i_2 = 0; i_2 < count_2; i_2++)
							{
								AreaNPCDrama BasicData_Item_2 = null;
								AreaNPCDrama item_2 = new AreaNPCDrama();
								item_2.PlayOrder = rint();
								item_2.DramaType = (AreaDramaType)rint();
								item_2.Param1 = rstring();
								item_2.Param2 = rstring();
								item_2.Param3 = rstring();
								BasicData_Item_2 = item_2;
								item_1.DramaList.Add(BasicData_Item_2);
							}
						}
						BasicData_Item_1 = item_1;
						item.ObjectiveDramaConfigList.Add(BasicData_Item_1);
					}
				}
				// The remaining scalars close the record; the next rint after TownIDGuideToZone is
				// taken as the following quest's SourceVersion, so a missing or extra value here
				// misaligns every later quest.
				item.EnergyLimit = rint();
				item.ActivityPoint = rint();
				item.IsFinalDramaStep = rbool();
				item.CompleteRequireOpenDays = rint();
				item.IgnoreInZoneQuest = rbool();
				item.TransferToZoneNPCID = rint();
				item.IsNoDirect = rbool();
				item.RelatedRewardID = rint();
				item.IsHideInPanel = rbool();
				item.IsObjectiveInOrder = rbool();
				item.StartDateStr = rstring();
				item.Icon = rstring();
				item.TownIDGuideToZone = rint();
				BasicData_Item = item;
				// Records are appended in stream order with no check for repeated QuestID values,
				// so duplicates in the data produce duplicate entries.
				sourcelist.Add(BasicData_Item);
			}
			return sourcelist;
		}

		/// <summary>
		/// Writes the list in the layout LoadSource_QuestSource expects. A fixed 12582912-byte
		/// scratch array becomes buff, the writes fill it up to pos, and only those first pos bytes
		/// are copied into the returned array. sourcelist itself must be non-null, as its Count is
		/// read directly.
		/// </summary>
		public byte[] SaveSource_QuestSource(List<QuestSource> sourcelist)
		{
			Reset();
			buff  = new byte[12582912];
			int count = sourcelist.Count;
			// The record count goes out before any record so the loader knows how many times to
			// loop.
			write(count);
			for(int i = 0;i < count; i++)
			{
				var item = sourcelist[i];
				write(item.SourceVersion);
				write(item.QuestID);
				write(item.Name);
				// A null list is written as the literal 0, which resolves to the int overload and
				// so matches the rint the loader uses for counts; the loader then builds an empty
				// list.
				if(null == item.TextList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.TextList.Count;
					write(item.TextList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.TextList[i_1];
						write(item_1.Tag);
						write(item_1.Text);
					}
				}
				// Enums are written as their underlying int values, matching the casts in the
				// loader.
				write((int)item.Type);
				if(null == item.ObjectiveList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ObjectiveList.Count;
					write(item.ObjectiveList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.ObjectiveList[i_1];
						write(item_1.Group);
						write((int)item_1.TriggerType);
						write(item_1.TriggerValue);
						write(item_1.Code);
						write(item_1.MaxStatus);
						write(item_1.Param);
					}
				}
				if(null == item.RewardItemList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RewardItemList.Count;
					write(item.RewardItemList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.RewardItemList[i_1];
						write(item_1.ItemID);
						write(item_1.Number);
						write((int)item_1.ValueType);
						write(item_1.Group);
					}
				}
				if(null == item.RewardValueList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RewardValueList.Count;
					write(item.RewardValueList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.RewardValueList[i_1];
						write((int)item_1.Type);
						write(item_1.Value);
					}
				}
				if(null == item.NextQuestList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.NextQuestList.Count;
					write(item.NextQuestList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.NextQuestList[i_1]);
					}
				}
				// Redirection is dereferenced directly, so every quest passed in needs a non-null
				// Redirection; its type and ID are written with no count ahead of them.
				write((int)item.Redirection.Type);
				write(item.Redirection.ID);
				write(item.StartTime);
				write(item.EndTime);
				write(item.DisplayTime);
				write(item.Order);
				write(item.RewardReputationID);
				write(item.RewardReputationValue);
				write(item.TownID);
				write(item.RequireLevel);
				write(item.FromNPCID);
				write((int)item.Rarity);
				write(item.CanAcceptFromBoard);
				if(null == item.RequireQuestList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RequireQuestList.Count;
					write(item.RequireQuestList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.RequireQuestList[i_1]);
					}
				}
				write(item.CompleteRequireLevel);
				write(item.AutoComplete);
				if(null == item.RequireCampaignList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RequireCampaignList.Count;
					write(item.RequireCampaignList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.RequireCampaignList[i_1]);
					}
				}
				if(null == item.CompleteRequirement)
				{
					write(0);
				}
				else
				{
					int count_1 = item.CompleteRequirement.Count;
					write(item.CompleteRequirement.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.CompleteRequirement[i_1];
						write(item_1.ItemID);
						write(item_1.Number);
						write((int)item_1.ValueType);
						write(item_1.Group);
					}
				}
				write(item.RequireReputationID);
				write(item.RequireReputationLevel);
				write(item.CompleteNPCID);
				if(null == item.AcceptDramaList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.AcceptDramaList.Count;
					write(item.AcceptDramaList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.AcceptDramaList[i_1];
						write(item_1.PlayOrder);
						write((int)item_1.DramaType);
						write(item_1.Param1);
						write(item_1.Param2);
						write(item_1.Param3);
					}
				}
				if(null == item.CompleteDramaList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.CompleteDramaList.Count;
					write(item.CompleteDramaList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.CompleteDramaList[i_1];
						write(item_1.PlayOrder);
						write((int)item_1.DramaType);
						write(item_1.Param1);
						write(item_1.Param2);
						write(item_1.Param3);
					}
				}
				write(item.RootQuestID);
				write(item.QuestChainOrder);
				// The nested save mirrors the loader: each config's Order, then its own DramaList
				// count (0 when null) and that list's dramas.
				if(null == item.ObjectiveDramaConfigList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ObjectiveDramaConfigList.Count;
					write(item.ObjectiveDramaConfigList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.ObjectiveDramaConfigList[i_1];
						write(item_1.Order);
						if(null == item_1.DramaList)
						{
							write(0);
						}
						else
						{
							int count_2 = item_1.DramaList.Count;
							write(item_1.DramaList.Count);
							for(int i_2 = 0;i_2 < count_2; i_2++)
							{
								var item_2 = item_1.DramaList[i_2];
								write(item_2.PlayOrder);
								write((int)item_2.DramaType);
								write(item_2.Param1);
								write(item_2.Param2);
								write(item_2.Param3);
							}
						}
					}
				}
				write(item.EnergyLimit);
				write(item.ActivityPoint);
				write(item.IsFinalDramaStep);
				write(item.CompleteRequireOpenDays);
				write(item.IgnoreInZoneQuest);
				write(item.TransferToZoneNPCID);
				write(item.IsNoDirect);
				write(item.RelatedRewardID);
				write(item.IsHideInPanel);
				write(item.IsObjectiveInOrder);
				write(item.StartDateStr);
				write(item.Icon);
				// TownIDGuideToZone is the last field of a quest record; the next write starts the
				// following quest.
				write(item.TownIDGuideToZone);
			}
			// Trimming to pos bytes keeps the scratch array's unused tail out of the result; for
			// an empty list only the count is written.
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}

		/// <summary>
		/// Loads the raid boss entries from the specified buffer.
		/// </summary>
		/// <param name="buf">Serialized table data.</param>
		public List<RaidBossSource> LoadSource_RaidBossSource(byte[] buf)
		{
			// Cursor setup matches the quest loader; the layout read here must match
			// SaveSource_RaidBossSource field for field.
			Reset();
			buff  = buf;
			pos = 0;
			
			List<RaidBossSource> sourcelist = new List<RaidBossSource>();
			int count = rint();
			
			for (int i = 0; i < count; i++)
			{
				RaidBossSource BasicData_Item = null;
				RaidBossSource item = new RaidBossSource();
				item.SourceVersion = rint();
				item.RaidBossID = rint();
				item.Name = rstring();
				item.TextList = new List<Destiny.Framework.TagText>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Destiny.Framework.TagText BasicData_Item_1 = null;
						Destiny.Framework.TagText item_1 = new Destiny.Framework.TagText();
						item_1.Tag = rstring();
						item_1.Text = rstring();
						BasicData_Item_1 = item_1;
						item.TextList.Add(BasicData_Item_1);
					}
				}
				// BattleID through BossHPAmount are ints, and ModelScale is the one value in this
				// layout read with rfloat, matched by the float overload of write in Save.
				item.BattleID = rint();
				item.Type = (RaidBossType)rint();
				item.ChapterID = rint();
				item.MobID = rint();
				item.BossHPAmount = rint();
				item.ModelScale = rfloat();
				item.ChallengeModeList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.ChallengeModeList.Add(rint());
					}
				}
				// The three requirement lists hold objects with a single ConfigStr string, so each
				// element costs one rstring after the list's count.
				item.ForbiddenBasicRoleList = new List<BasicRoleRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						BasicRoleRequirementConfig BasicData_Item_1 = null;
						BasicRoleRequirementConfig item_1 = new BasicRoleRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.ForbiddenBasicRoleList.Add(BasicData_Item_1);
					}
				}
				item.IncludeBasicRoleList = new List<BasicRoleRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						BasicRoleRequirementConfig BasicData_Item_1 = null;
						BasicRoleRequirementConfig item_1 = new BasicRoleRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.IncludeBasicRoleList.Add(BasicData_Item_1);
					}
				}
				item.IncludeHeroList = new List<HeroRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						HeroRequirementConfig BasicData_Item_1 = null;
						HeroRequirementConfig item_1 = new HeroRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.IncludeHeroList.Add(BasicData_Item_1);
					}
				}
				// RequireMinNumber and RequireMaxNumber are read as stored; no relation between
				// them is checked here.
				item.RequireMinNumber = rint();
				item.RequireMaxNumber = rint();
				item.BattlePropertyRequireList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.BattlePropertyRequireList.Add(rint());
					}
				}
				item.BattlePropertyForbiddenList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.BattlePropertyForbiddenList.Add(rint());
					}
				}
				// AdvanceStoneList is the last field; the following rint belongs to the next raid
				// boss record.
				item.AdvanceStoneList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.AdvanceStoneList.Add(rint());
					}
				}
				BasicData_Item = item;
				sourcelist.Add(BasicData_Item);
			}
			return sourcelist;
		}

		/// <summary>
		/// Writes raid bosses with the same scratch-buffer and trim steps as the quest saver;
		/// sourcelist must be non-null.
		/// </summary>
		public byte[] SaveSource_RaidBossSource(List<RaidBossSource> sourcelist)
		{
			Reset();
			buff  = new byte[12582912];
			int count = sourcelist.Count;
			write(count);
			for(int i = 0;i < count; i++)
			{
				var item = sourcelist[i];
				write(item.SourceVersion);
				write(item.RaidBossID);
				write(item.Name);
				if(null == item.TextList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.TextList.Count;
					write(item.TextList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.TextList[i_1];
						write(item_1.Tag);
						write(item_1.Text);
					}
				}
				write(item.BattleID);
				write((int)item.Type);
				write(item.ChapterID);
				write(item.MobID);
				write(item.BossHPAmount);
				// ModelScale goes through the float overload of write; changing its type would
				// alter the stored bytes and no longer match the rfloat in
				// LoadSource_RaidBossSource.
				write(item.ModelScale);
				if(null == item.ChallengeModeList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ChallengeModeList.Count;
					write(item.ChallengeModeList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.ChallengeModeList[i_1]);
					}
				}
				// Null requirement lists write 0 and load back empty; otherwise each element's
				// ConfigStr follows the count.
				if(null == item.ForbiddenBasicRoleList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ForbiddenBasicRoleList.Count;
					write(item.ForbiddenBasicRoleList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.ForbiddenBasicRoleList[i_1];
						write(item_1.ConfigStr);
					}
				}
				if(null == item.IncludeBasicRoleList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.IncludeBasicRoleList.Count;
					write(item.IncludeBasicRoleList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.IncludeBasicRoleList[i_1];
						write(item_1.ConfigStr);
					}
				}
				if(null == item.IncludeHeroList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.IncludeHeroList.Count;
					write(item.IncludeHeroList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.IncludeHeroList[i_1];
						write(item_1.ConfigStr);
					}
				}
				write(item.RequireMinNumber);
				write(item.RequireMaxNumber);
				if(null == item.BattlePropertyRequireList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.BattlePropertyRequireList.Count;
					write(item.BattlePropertyRequireList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.BattlePropertyRequireList[i_1]);
					}
				}
				if(null == item.BattlePropertyForbiddenList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.BattlePropertyForbiddenList.Count;
					write(item.BattlePropertyForbiddenList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.BattlePropertyForbiddenList[i_1]);
					}
				}
				if(null == item.AdvanceStoneList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.AdvanceStoneList.Count;
					write(item.AdvanceStoneList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.AdvanceStoneList[i_1]);
					}
				}
			}
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}

		/// <summary>
		/// Loads the ranked scuffle entries from the specified buffer.
		/// </summary>
		/// <param name="buf">Serialized table data.</param>
		public List<RankingMatchScuffleSource> LoadSource_RankingMatchScuffleSource(byte[] buf)
		{
			// Cursor setup matches the other loaders; the requirement lists here reuse the
			// one-string ConfigStr element format of the raid boss table.
			Reset();
			buff  = buf;
			pos = 0;
			
			List<RankingMatchScuffleSource> sourcelist = new List<RankingMatchScuffleSource>();
			int count = rint();
			
			for (int i = 0; i < count; i++)
			{
				RankingMatchScuffleSource BasicData_Item = null;
				RankingMatchScuffleSource item = new RankingMatchScuffleSource();
				item.SourceVersion = rint();
				item.RankingMatchScuffleID = rint();
				item.Name = rstring();
				item.TextList = new List<Destiny.Framework.TagText>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Destiny.Framework.TagText BasicData_Item_1 = null;
						Destiny.Framework.TagText item_1 = new Destiny.Framework.TagText();
						item_1.Tag = rstring();
						item_1.Text = rstring();
						BasicData_Item_1 = item_1;
						item.TextList.Add(BasicData_Item_1);
					}
				}
				// SubMode follows the tag texts directly as an int cast to
				// RankingMatchScuffleMode, with no range check.
				item.SubMode = (RankingMatchScuffleMode)rint();
				item.ForbiddenBasicRoleList = new List<BasicRoleRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						BasicRoleRequirementConfig BasicData_Item_1 = null;
						BasicRoleRequirementConfig item_1 = new BasicRoleRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.ForbiddenBasicRoleList.Add(BasicData_Item_1);
					}
				}
				item.IncludeBasicRoleList = new List<BasicRoleRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						BasicRoleRequirementConfig BasicData_Item_1 = null;
						BasicRoleRequirementConfig item_1 = new BasicRoleRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.IncludeBasicRoleList.Add(BasicData_Item_1);
					}
				}
				item.IncludeHeroList = new List<HeroRequirementConfig>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						HeroRequirementConfig BasicData_Item_1 = null;
						HeroRequirementConfig item_1 = new HeroRequirementConfig();
						item_1.ConfigStr = rstring();
						BasicData_Item_1 = item_1;
						item.IncludeHeroList.Add(BasicData_Item_1);
					}
				}
				item.DropGroupID = rint();
				// Reward values are two ints each, type then value; a stored count of 3 therefore
				// consumes six ints after the count.
				item.RewardValueList = new List<GameValue>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						GameValue BasicData_Item_1 = null;
						GameValue item_1 = new GameValue();
						item_1.Type = (GameValueType)rint();
						item_1.Value = rint();
						BasicData_Item_1 = item_1;
						item.RewardValueList.Add(BasicData_Item_1);
					}
				}
				item.AbilityID = rint();
				BasicData_Item = item;
				sourcelist.Add(BasicData_Item);
			}
			return sourcelist;
		}

		/// <summary>
		/// Mirrors LoadSource_RankingMatchScuffleSource: the count, then for each entry the fields
		/// in loader order, trimmed to pos bytes at the end.
		/// </summary>
		public byte[] SaveSource_RankingMatchScuffleSource(List<RankingMatchScuffleSource> sourcelist)
		{
			Reset();
			buff  = new byte[12582912];
			int count = sourcelist.Count;
			write(count);
			for(int i = 0;i < count; i++)
			{
				var item = sourcelist[i];
				write(item.SourceVersion);
				write(item.RankingMatchScuffleID);
				write(item.Name);
				if(null == item.TextList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.TextList.Count;
					write(item.TextList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.TextList[i_1];
						write(item_1.Tag);
						write(item_1.Text);
					}
				}
				write((int)item.SubMode);
				if(null == item.ForbiddenBasicRoleList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ForbiddenBasicRoleList.Count;
					write(item.ForbiddenBasicRoleList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.ForbiddenBasicRoleList[i_1];
						write(item_1.ConfigStr);
					}
				}
				if(null == item.IncludeBasicRoleList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.IncludeBasicRoleList.Count;
					write(item.IncludeBasicRoleList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.IncludeBasicRoleList[i_1];
						write(item_1.ConfigStr);
					}
				}
				if(null == item.IncludeHeroList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.IncludeHeroList.Count;
					write(item.IncludeHeroList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.IncludeHeroList[i_1];
						write(item_1.ConfigStr);
					}
				}
				write(item.DropGroupID);
				if(null == item.RewardValueList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RewardValueList.Count;
					write(item.RewardValueList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.RewardValueList[i_1];
						write((int)item_1.Type);
						write(item_1.Value);
					}
				}
				// AbilityID closes each record, matching the final rint of the loader.
				write(item.AbilityID);
			}
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}

		/// <summary>
		/// Loads the recast entries from the specified buffer.
		/// </summary>
		/// <param name="buf">Serialized table data.</param>
		public List<RecastSource> LoadSource_RecastSource(byte[] buf)
		{
			// Recast records carry no TextList; the name is followed immediately by TargetItemID.
			Reset();
			buff  = buf;
			pos = 0;
			
			List<RecastSource> sourcelist = new List<RecastSource>();
			int count = rint();
			
			for (int i = 0; i < count; i++)
			{
				RecastSource BasicData_Item = null;
				RecastSource item = new RecastSource();
				item.SourceVersion = rint();
				item.RecastID = rint();
				item.Name = rstring();
				item.TargetItemID = rint();
				// Material items store three values each (ItemID, Number and value type), one
				// fewer than the ItemReward layout in the quest table, so the two formats are not
				// interchangeable.
				item.MaterialItemList = new List<MaterialItem>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						MaterialItem BasicData_Item_1 = null;
						MaterialItem item_1 = new MaterialItem();
						item_1.ItemID = rint();
						item_1.Number = rint();
						item_1.ValueType = (GameValueType)rint();
						BasicData_Item_1 = item_1;
						item.MaterialItemList.Add(BasicData_Item_1);
					}
				}
				// UseEquipID, Duration and Banner end each record in this order.
				item.UseEquipID = rint();
				item.Duration = rint();
				item.Banner = rstring();
				BasicData_Item = item;
				sourcelist.Add(BasicData_Item);
			}
			return sourcelist;
		}

		/// <summary>
		/// Uses the same buffer handling as the other savers; each recast writes version, ID, name,
		/// target, materials, then the three closing fields.
		/// </summary>
		public byte[] SaveSource_RecastSource(List<RecastSource> sourcelist)
		{
			Reset();
			buff  = new byte[12582912];
			int count = sourcelist.Count;
			write(count);
			for(int i = 0;i < count; i++)
			{
				var item = sourcelist[i];
				write(item.SourceVersion);
				write(item.RecastID);
				write(item.Name);
				write(item.TargetItemID);
				// A null material list is stored as 0 and reloads as an empty list.
				if(null == item.MaterialItemList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.MaterialItemList.Count;
					write(item.MaterialItemList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.MaterialItemList[i_1];
						write(item_1.ItemID);
						write(item_1.Number);
						write((int)item_1.ValueType);
					}
				}
				write(item.UseEquipID);
				write(item.Duration);
				write(item.Banner);
			}
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}

		/// <summary>
		/// Loads the recipe entries from the specified buffer.
		/// </summary>
		/// <param name="buf">Serialized table data.</param>
		public List<RecipeSource> LoadSource_RecipeSource(byte[] buf)
		{
			Reset();
			buff  = buf;
			pos = 0;
			
			List<RecipeSource> sourcelist = new List<RecipeSource>();
			int count = rint();
			
			for (int i = 0; i < count; i++)
			{
				RecipeSource BasicData_Item = null;
				RecipeSource item = new RecipeSource();
				item.SourceVersion = rint();
				item.RecipeID = rint();
				item.Name = rstring();
				item.TextList = new List<Destiny.Framework.TagText>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Destiny.Framework.TagText BasicData_Item_1 = null;
						Destiny.Framework.TagText item_1 = new Destiny.Framework.TagText();
						item_1.Tag = rstring();
						item_1.Text = rstring();
						BasicData_Item_1 = item_1;
						item.TextList.Add(BasicData_Item_1);
					}
				}
				// Each shop food entry is seven values: ItemID, Chance, Number, MinLevel,
				// MaxLevel, cost type as int and CostValue; loading enforces no range on Chance
				// and no order between MinLevel and MaxLevel.
				item.ShopFoodList = new List<ShopFood>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						ShopFood BasicData_Item_1 = null;
						ShopFood item_1 = new ShopFood();
						item_1.ItemID = rint();
						item_1.Chance = rint();
						item_1.Number = rint();
						item_1.MinLevel = rint();
						item_1.MaxLevel = rint();
						item_1.CostType = (GameValueType)rint();
						item_1.CostValue = rint();
						BasicData_Item_1 = item_1;
						item.ShopFoodList.Add(BasicData_Item_1);
					}
				}
				item.Icon = rstring();
				item.FavourateHeroList = new List<System.Int32>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						item.FavourateHeroList.Add(rint());
					}
				}
				// Unlike the quest table's single Redirection, recipes hold a counted list of
				// them, each a type int plus an ID string.
				item.RedirectionList = new List<Redirection>();
				{
					int count_1 = rint();
					for (int i_1 = 0; i_1 < count_1; i_1++)
					{
						Redirection BasicData_Item_1 = null;
						Redirection item_1 = new Redirection();
						item_1.Type = (RedirectionType)rint();
						item_1.ID = rstring();
						BasicData_Item_1 = item_1;
						item.RedirectionList.Add(BasicData_Item_1);
					}
				}
				// Nation is the last field before the next recipe's SourceVersion.
				item.Nation = rint();
				BasicData_Item = item;
				sourcelist.Add(BasicData_Item);
			}
			return sourcelist;
		}

		/// <summary>
		/// Writes recipes in LoadSource_RecipeSource order using the shared scratch buffer, then
		/// returns a copy trimmed to pos bytes.
		/// </summary>
		public byte[] SaveSource_RecipeSource(List<RecipeSource> sourcelist)
		{
			Reset();
			buff  = new byte[12582912];
			int count = sourcelist.Count;
			write(count);
			for(int i = 0;i < count; i++)
			{
				var item = sourcelist[i];
				write(item.SourceVersion);
				write(item.RecipeID);
				write(item.Name);
				if(null == item.TextList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.TextList.Count;
					write(item.TextList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.TextList[i_1];
						write(item_1.Tag);
						write(item_1.Text);
					}
				}
				if(null == item.ShopFoodList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.ShopFoodList.Count;
					write(item.ShopFoodList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.ShopFoodList[i_1];
						write(item_1.ItemID);
						write(item_1.Chance);
						write(item_1.Number);
						write(item_1.MinLevel);
						write(item_1.MaxLevel);
						write((int)item_1.CostType);
						write(item_1.CostValue);
					}
				}
				write(item.Icon);
				if(null == item.FavourateHeroList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.FavourateHeroList.Count;
					write(item.FavourateHeroList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						write(item.FavourateHeroList[i_1]);
					}
				}
				// Redirection elements are written as type then ID, the same pair the quest table
				// writes for its single Redirection.
				if(null == item.RedirectionList)
				{
					write(0);
				}
				else
				{
					int count_1 = item.RedirectionList.Count;
					write(item.RedirectionList.Count);
					for(int i_1 = 0;i_1 < count_1; i_1++)
					{
						var item_1 = item.RedirectionList[i_1];
						write((int)item_1.Type);
						write(item_1.ID);
					}
				}
				write(item.Nation);
			}
			// The returned array is a separate copy, so the next call's reuse of buff does not
			// change a result already handed out.
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
	}
}

/*
 * Converts lists of game configuration records to and from a flat binary stream, with Save and
 * Load methods per record kind that share the instance's buff array and pos cursor with the write
 * and r* helpers of the partial class. Each Save method resets state, writes the record count,
 * then every field of every record in a fixed order, putting an element count before each nested
 * list, and returns a copy trimmed to pos bytes. Each Load method points buff at the caller's
 * array, rewinds pos to 0 and reads fields in a fixed order, rebuilding each nested list from its
 * count. For the record kinds that have both methods here, the load order matches the save order
 * field for field. Because every call moves the shared cursor, one instance must not run two of
 * these methods at once, and a field-order change must be made identically on both sides.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public partial class SourceLoader_Custom
    {
        /// <summary>
        /// Serializes stories as a record count, then for each story its version, two IDs, name,
        /// text list, battle ID and step list. Each step carries its type as an int, a
        /// count-prefixed ListData, WithNext and Comment, so the lists nest two levels deep. For
        /// example, a story with 2 steps whose ListData hold 3 and 0 values writes the counts 2, 3
        /// and 0 inside its block.
        /// </summary>
        public byte[] SaveSource_StorySource(List<StorySource> sourcelist)
        {
            // The trimmed copy at the end takes bytes 0 to pos, so this relies on Reset leaving
            // pos at 0 before the first write. Otherwise the record count would not sit at the
            // start of the result.
            this.Reset();
            // A fresh fixed-size scratch array is allocated on every call. Only its first pos
            // bytes reach the returned array, and the rest is discarded.
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            // The leading count is the only thing telling a reader how many records follow,
            // because records carry no terminator or length of their own.
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                StorySource source2 = sourcelist[i];
                // Fields are written in exactly this sequence. A reader has no field names to go
                // by, so reordering or inserting a write shifts every value after it.
                this.write(source2.SourceVersion);
                this.write(source2.StoryID);
                this.write(source2.StoryExID);
                this.write(source2.Name);
                // A null list is written as count 0, exactly like an empty one. A reader therefore
                // cannot tell them apart and will rebuild an empty list.
                if (source2.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    // The loop bound and the written count both come from the same Count. This
                    // keeps the header equal to the number of elements that follow.
                    int num4 = source2.TextList.Count;
                    this.write(source2.TextList.Count);
                    for (int j = 0; j < num4; j++)
                    {
                        // Each TagText is two strings, Tag then Text. A list of 2 entries
                        // therefore writes the count 2 followed by four strings.
                        Destiny.Framework.TagText text2 = source2.TextList[j];
                        this.write(text2.Tag);
                        this.write(text2.Text);
                    }
                }
                // BattleID sits between the text list and the step list. A reader must finish
                // consuming all TagText pairs before it reaches this value.
                this.write(source2.BattleID);
                if (source2.StepList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source2.StepList.Count;
                    this.write(source2.StepList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        Step step = source2.StepList[k];
                        // The step type is an enum written as its int value. A reader casting it
                        // back gets whatever int was stored, even one with no named member.
                        this.write((int)step.Type);
                        // A null ListData on one step writes 0 and moves on. The other steps of
                        // the same story are unaffected.
                        if (step.ListData == null)
                        {
                            this.write(0);
                        }
                        else
                        {
                            int num6 = step.ListData.Count;
                            this.write(step.ListData.Count);
                            for (int m = 0; m < num6; m++)
                            {
                                this.write(step.ListData[m]);
                            }
                        }
                        // WithNext and Comment follow the ListData values. A reader must consume
                        // all of that step's ListData entries before these two line up.
                        this.write(step.WithNext);
                        this.write(step.Comment);
                    }
                }
            }
            // Copies only the written prefix. If three stories take 120 bytes in total, pos is 120
            // and the result is a new 120-byte array that no longer shares storage with the
            // scratch buffer.
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Rebuilds SystemLockSource records in the same order SaveSource_SystemLockSource writes
        /// them. This record has no nested lists, so each one is a flat run of nine values.
        /// </summary>
        public List<SystemLockSource> LoadSource_SystemLockSource(byte[] buf)
        {
            this.Reset();
            // buff now refers to the caller's array itself, and the instance keeps that reference
            // after returning.
            this.buff = buf;
            // Rewinding pos makes reading start at the first byte of buf, whatever position an
            // earlier call left behind.
            this.pos = 0;
            List<SystemLockSource> list = new List<SystemLockSource>();
            // The first int is the record count. With 0 the loop is skipped and an empty list is
            // returned, while a count larger than the data makes the reads run past what was
            // written.
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SystemLockSource source = null;
                SystemLockSource item = new SystemLockSource();
                item.SourceVersion = this.rint();
                item.SystemLockID = this.rint();
                item.Name = this.rstring();
                // The int-to-enum cast accepts any value. A number with no matching SystemType
                // member still loads without error, and ConditionType below behaves the same way.
                item.Type = (SystemType)this.rint();
                item.ConditionType = (SystemUnLockCondition)this.rint();
                item.ConditionParam = this.rstring();
                item.Icon = this.rstring();
                // BtnGuide is read as a bool between Icon and Order, matching where the saver
                // writes it.
                item.BtnGuide = this.rbool();
                item.Order = this.rint();
                // Only the fully read record is appended, so the list order matches the order in
                // the buffer.
                source = item;
                list.Add(source);
            }
            return list;
        }

        /// <summary>
        /// Mirrors LoadSource_SystemLockSource field for field. Swapping any two writes here
        /// without changing the loader misreads every later value of every record.
        /// </summary>
        public byte[] SaveSource_SystemLockSource(List<SystemLockSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                SystemLockSource source2 = sourcelist[i];
                this.write(source2.SourceVersion);
                this.write(source2.SystemLockID);
                this.write(source2.Name);
                // Both enums go out as ints, which is what the loader's casts expect to read back.
                this.write((int)source2.Type);
                this.write((int)source2.ConditionType);
                this.write(source2.ConditionParam);
                this.write(source2.Icon);
                this.write(source2.BtnGuide);
                this.write(source2.Order);
            }
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Reads technology records, each with a TagText list and a buff list placed between scalar
        /// fields, every list preceded by its element count.
        /// </summary>
        public List<TechnologySource> LoadSource_TechnologySource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<TechnologySource> list = new List<TechnologySource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                TechnologySource source = null;
                TechnologySource item = new TechnologySource();
                item.SourceVersion = this.rint();
                item.TechnologyID = this.rint();
                item.Name = this.rstring();
                // The list is created before its count is read, so a loaded record never has a
                // null TextList, even when the count is 0.
                item.TextList = new List<Destiny.Framework.TagText>();
                // Example: a count of 2 means two Tag/Text pairs follow, four strings in all,
                // before the Type int is read.
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    Destiny.Framework.TagText text = null;
                    Destiny.Framework.TagText text2 = new Destiny.Framework.TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    item.TextList.Add(text);
                }
                item.Type = (TechnologyType)this.rint();
                // Each buff entry is two ints, a type cast to TechnologyBuffType and a Value. A
                // count of 3 therefore consumes six ints.
                item.BuffList = new List<TechnologyBuffConfig>();
                int num3 = this.rint();
                for (int k = 0; k < num3; k++)
                {
                    TechnologyBuffConfig config = null;
                    TechnologyBuffConfig config2 = new TechnologyBuffConfig();
                    config2.Type = (TechnologyBuffType)this.rint();
                    config2.Value = this.rint();
                    config = config2;
                    item.BuffList.Add(config);
                }
                // These five scalars are read only after every buff entry is consumed. A count
                // that disagrees with the entries actually written misaligns all of them.
                item.RootID = this.rint();
                item.Level = this.rint();
                item.Icon = this.rstring();
                item.RequireTotalPoint = this.rint();
                item.CostTechPoint = this.rint();
                source = item;
                list.Add(source);
            }
            return list;
        }

        /// <summary>
        /// Writes technology records in the order LoadSource_TechnologySource reads them. Type sits
        /// between the text list and the buff list on both sides.
        /// </summary>
        public byte[] SaveSource_TechnologySource(List<TechnologySource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                TechnologySource source2 = sourcelist[i];
                this.write(source2.SourceVersion);
                this.write(source2.TechnologyID);
                this.write(source2.Name);
                // A null TextList writes count 0, so after a round trip the loader hands back an
                // empty list instead.
                if (source2.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num4 = source2.TextList.Count;
                    this.write(source2.TextList.Count);
                    for (int j = 0; j < num4; j++)
                    {
                        Destiny.Framework.TagText text2 = source2.TextList[j];
                        this.write(text2.Tag);
                        this.write(text2.Text);
                    }
                }
                // Type is written as an int after the text list, and the loader casts it back to
                // TechnologyType.
                this.write((int)source2.Type);
                // A null BuffList also becomes count 0, which is indistinguishable from an empty
                // list on reload.
                if (source2.BuffList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source2.BuffList.Count;
                    this.write(source2.BuffList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        TechnologyBuffConfig config2 = source2.BuffList[k];
                        // Each buff entry is written as type-as-int then Value, the two ints the
                        // loader reads per entry.
                        this.write((int)config2.Type);
                        this.write(config2.Value);
                    }
                }
                // The trailing scalars keep the loader's order: RootID, Level, Icon,
                // RequireTotalPoint, CostTechPoint.
                this.write(source2.RootID);
                this.write(source2.Level);
                this.write(source2.Icon);
                this.write(source2.RequireTotalPoint);
                this.write(source2.CostTechPoint);
            }
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Reads town records, the largest layout here. Eleven count-prefixed lists are interleaved
        /// with scalar fields, and one of them, QuestRewardList, contains a further count-prefixed
        /// item list per entry.
        /// </summary>
        public List<TownSource> LoadSource_TownSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<TownSource> list = new List<TownSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                TownSource source = null;
                TownSource item = new TownSource();
                item.SourceVersion = this.rint();
                item.TownID = this.rint();
                item.Name = this.rstring();
                // BattleList is a plain list of ints, with its count first. It is always created,
                // so an empty list appears when the count is 0.
                item.BattleList = new List<int>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    item.BattleList.Add(this.rint());
                }
                item.ZoneID = this.rint();
                item.MapIcon = this.rstring();
                item.MapPosTag = this.rstring();
                // Four requirement ints follow the map strings in a fixed order, and the saver
                // writes them in the same order.
                item.RequireLevel = this.rint();
                item.RequireCampaignID = this.rint();
                item.RequireCompleteOrHasQuestID = this.rint();
                item.RequireFighting = this.rint();
                item.EventList = new List<TownEvent>();
                // Each event is ExploreID, MobID and Tag, so a count of 2 consumes four ints and
                // two strings.
                int num3 = this.rint();
                for (int k = 0; k < num3; k++)
                {
                    TownEvent event2 = null;
                    TownEvent event3 = new TownEvent();
                    event3.ExploreID = this.rint();
                    event3.MobID = this.rint();
                    event3.Tag = this.rstring();
                    event2 = event3;
                    item.EventList.Add(event2);
                }
                // HasWantedBoard sits between the event list and the ongoing-quest list. Both
                // lists' counts must be accurate for it to land correctly.
                item.HasWantedBoard = this.rbool();
                item.RequireOnGoingQuestList = new List<int>();
                int num4 = this.rint();
                for (int m = 0; m < num4; m++)
                {
                    item.RequireOnGoingQuestList.Add(this.rint());
                }
                // The town type is cast from an int, and any stored value loads even if TownType
                // has no member for it.
                item.Type = (TownType)this.rint();
                item.CopyChapterID = this.rint();
                // The text list comes after Type and CopyChapterID here, unlike the other record
                // kinds where it follows Name.
                item.TextList = new List<Destiny.Framework.TagText>();
                int num5 = this.rint();
                for (int n = 0; n < num5; n++)
                {
                    Destiny.Framework.TagText text = null;
                    Destiny.Framework.TagText text2 = new Destiny.Framework.TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    item.TextList.Add(text);
                }
                item.BuildingAppearanceList = new List<BuildingAppearance>();
                // Each building appearance is a quest ID int and an effect name string.
                int num6 = this.rint();
                for (int num7 = 0; num7 < num6; num7++)
                {
                    BuildingAppearance appearance = null;
                    BuildingAppearance appearance2 = new BuildingAppearance();
                    appearance2.QuestID = this.rint();
                    appearance2.EffectName = this.rstring();
                    appearance = appearance2;
                    item.BuildingAppearanceList.Add(appearance);
                }
                item.ActiveQuestID = this.rint();
                item.EventQuestList = new List<int>();
                int num8 = this.rint();
                for (int num9 = 0; num9 < num8; num9++)
                {
                    item.EventQuestList.Add(this.rint());
                }
                item.BossCampaignID = this.rint();
                item.BossIcon = this.rstring();
                item.FinalQuestID = this.rint();
                item.QuestRewardList = new List<TownDramaQuestReward>();
                // Each reward is a Number followed by its own count-prefixed item list. For
                // example, a reward count of 2 with inner counts 1 and 3 gives the first reward
                // one item and the second three, each item three ints.
                int num10 = this.rint();
                for (int num11 = 0; num11 < num10; num11++)
                {
                    TownDramaQuestReward reward = null;
                    TownDramaQuestReward reward2 = new TownDramaQuestReward();
                    reward2.Number = this.rint();
                    // The inner list is created per reward before its count is read, so a reward
                    // with item count 0 still gets an empty list.
                    reward2.RewardItemList = new List<MaterialItem>();
                    int num12 = this.rint();
                    for (int num13 = 0; num13 < num12; num13++)
                    {
                        MaterialItem item2 = null;
                        MaterialItem item3 = new MaterialItem();
                        item3.ItemID = this.rint();
                        item3.Number = this.rint();
                        // The value type is an int cast to GameValueType. It is the last of the
                        // three ints per item.
                        item3.ValueType = (GameValueType)this.rint();
                        item2 = item3;
                        reward2.RewardItemList.Add(item2);
                    }
                    reward = reward2;
                    item.QuestRewardList.Add(reward);
                }
                // Three scalars, a bool, an int and a bool, separate the reward list from the two
                // guide lists.
                item.IsSafeArea = this.rbool();
                item.InvestigateCampaignID = this.rint();
                item.IsMajorCity = this.rbool();
                item.GuideCopyList = new List<int>();
                // GuideCopyList and GuideDungeonList are consecutive int lists. The first one's
                // count decides where the second one's count is read from.
                int num14 = this.rint();
                for (int num15 = 0; num15 < num14; num15++)
                {
                    item.GuideCopyList.Add(this.rint());
                }
                item.GuideDungeonList = new List<int>();
                int num16 = this.rint();
                for (int num17 = 0; num17 < num16; num17++)
                {
                    item.GuideDungeonList.Add(this.rint());
                }
                item.TownLockSpanList = new List<TownLockSpan>();
                int num18 = this.rint();
                for (int num19 = 0; num19 < num18; num19++)
                {
                    TownLockSpan span = null;
                    TownLockSpan span2 = new TownLockSpan();
                    // Each lock span is three ints, the last cast to ConditionEnum.
                    span2.LockID = this.rint();
                    span2.UnLockQuestID = this.rint();
                    span2.LockCondition = (ConditionEnum)this.rint();
                    span = span2;
                    item.TownLockSpanList.Add(span);
                }
                item.TownNameConfigList = new List<TownNameConfig>();
                int num20 = this.rint();
                for (int num21 = 0; num21 < num20; num21++)
                {
                    TownNameConfig config = null;
                    TownNameConfig config2 = new TownNameConfig();
                    // QuestID is read as a string here, unlike the int quest IDs elsewhere in the
                    // record, and is followed by an int type.
                    config2.QuestID = this.rstring();
                    config2.Type = (TownNameQuestType)this.rint();
                    config = config2;
                    item.TownNameConfigList.Add(config);
                }
                // The four trailing scalars end the record. The next record's SourceVersion is
                // read immediately after HasQuartermaster.
                item.OpenZoneID = this.rint();
                item.OpenZonePosition = this.rstring();
                item.Order = this.rint();
                item.HasQuartermaster = this.rbool();
                source = item;
                list.Add(source);
            }
            return list;
        }

        /// <summary>
        /// Writes town records in exactly the order LoadSource_TownSource reads them, replacing
        /// each null list with a count of 0.
        /// </summary>
        public byte[] SaveSource_TownSource(List<TownSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                TownSource source2 = sourcelist[i];
                this.write(source2.SourceVersion);
                this.write(source2.TownID);
                this.write(source2.Name);
                // A null BattleList writes count 0, and on reload becomes an empty list rather
                // than null.
                if (source2.BattleList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num4 = source2.BattleList.Count;
                    this.write(source2.BattleList.Count);
                    for (int j = 0; j < num4; j++)
                    {
                        this.write(source2.BattleList[j]);
                    }
                }
                this.write(source2.ZoneID);
                this.write(source2.MapIcon);
                this.write(source2.MapPosTag);
                // The four requirement ints stay in this order to match the loader.
                this.write(source2.RequireLevel);
                this.write(source2.RequireCampaignID);
                this.write(source2.RequireCompleteOrHasQuestID);
                this.write(source2.RequireFighting);
                // Each event writes two ints and a string, the three values the loader reads per
                // entry.
                if (source2.EventList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source2.EventList.Count;
                    this.write(source2.EventList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        TownEvent event2 = source2.EventList[k];
                        this.write(event2.ExploreID);
                        this.write(event2.MobID);
                        this.write(event2.Tag);
                    }
                }
                // HasWantedBoard is written between the event list and the ongoing-quest list,
                // where the loader expects it.
                this.write(source2.HasWantedBoard);
                if (source2.RequireOnGoingQuestList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num6 = source2.RequireOnGoingQuestList.Count;
                    this.write(source2.RequireOnGoingQuestList.Count);
                    for (int m = 0; m < num6; m++)
                    {
                        this.write(source2.RequireOnGoingQuestList[m]);
                    }
                }
                // Type goes out as an int before CopyChapterID and the text list, matching the
                // town loader's placement.
                this.write((int)source2.Type);
                this.write(source2.CopyChapterID);
                if (source2.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source2.TextList.Count;
                    this.write(source2.TextList.Count);
                    for (int n = 0; n < num7; n++)
                    {
                        Destiny.Framework.TagText text2 = source2.TextList[n];
                        this.write(text2.Tag);
                        this.write(text2.Text);
                    }
                }
                if (source2.BuildingAppearanceList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num8 = source2.BuildingAppearanceList.Count;
                    this.write(source2.BuildingAppearanceList.Count);
                    for (int num9 = 0; num9 < num8; num9++)
                    {
                        BuildingAppearance appearance2 = source2.BuildingAppearanceList[num9];
                        this.write(appearance2.QuestID);
                        this.write(appearance2.EffectName);
                    }
                }
                this.write(source2.ActiveQuestID);
                if (source2.EventQuestList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num10 = source2.EventQuestList.Count;
                    this.write(source2.EventQuestList.Count);
                    for (int num11 = 0; num11 < num10; num11++)
                    {
                        this.write(source2.EventQuestList[num11]);
                    }
                }
                this.write(source2.BossCampaignID);
                this.write(source2.BossIcon);
                this.write(source2.FinalQuestID);
                // Writes each reward's Number, then its item list. An outer null or an inner null
                // both collapse to count 0 at their own level.
                if (source2.QuestRewardList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num12 = source2.QuestRewardList.Count;
                    this.write(source2.QuestRewardList.Count);
                    for (int num13 = 0; num13 < num12; num13++)
                    {
                        TownDramaQuestReward reward2 = source2.QuestRewardList[num13];
                        this.write(reward2.Number);
                        // An inner null item list writes 0 for just that reward, and the next
                        // reward's Number follows directly.
                        if (reward2.RewardItemList == null)
                        {
                            this.write(0);
                        }
                        else
                        {
                            int num14 = reward2.RewardItemList.Count;
                            this.write(reward2.RewardItemList.Count);
                            for (int num15 = 0; num15 < num14; num15++)
                            {
                                MaterialItem item2 = reward2.RewardItemList[num15];
                                this.write(item2.ItemID);
                                this.write(item2.Number);
                                // The item's value type is written last as an int, matching the
                                // loader's cast to GameValueType.
                                this.write((int)item2.ValueType);
                            }
                        }
                    }
                }
                // These three scalars sit between the reward list and the guide lists, as in the
                // loader.
                this.write(source2.IsSafeArea);
                this.write(source2.InvestigateCampaignID);
                this.write(source2.IsMajorCity);
                if (source2.GuideCopyList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num16 = source2.GuideCopyList.Count;
                    this.write(source2.GuideCopyList.Count);
                    for (int num17 = 0; num17 < num16; num17++)
                    {
                        this.write(source2.GuideCopyList[num17]);
                    }
                }
                if (source2.GuideDungeonList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num18 = source2.GuideDungeonList.Count;
                    this.write(source2.GuideDungeonList.Count);
                    for (int num19 = 0; num19 < num18; num19++)
                    {
                        this.write(source2.GuideDungeonList[num19]);
                    }
                }
                // Each lock span writes LockID, UnLockQuestID and the condition as an int.
                if (source2.TownLockSpanList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num20 = source2.TownLockSpanList.Count;
                    this.write(source2.TownLockSpanList.Count);
                    for (int num21 = 0; num21 < num20; num21++)
                    {
                        TownLockSpan span2 = source2.TownLockSpanList[num21];
                        this.write(span2.LockID);
                        this.write(span2.UnLockQuestID);
                        this.write((int)span2.LockCondition);
                    }
                }
                // Each name config writes QuestID, which the loader reads back as a string, then
                // Type as an int.
                if (source2.TownNameConfigList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num22 = source2.TownNameConfigList.Count;
                    this.write(source2.TownNameConfigList.Count);
                    for (int num23 = 0; num23 < num22; num23++)
                    {
                        TownNameConfig config2 = source2.TownNameConfigList[num23];
                        this.write(config2.QuestID);
                        this.write((int)config2.Type);
                    }
                }
                // The last four fields close the record, so the next record's SourceVersion
                // follows HasQuartermaster immediately.
                this.write(source2.OpenZoneID);
                this.write(source2.OpenZonePosition);
                this.write(source2.Order);
                this.write(source2.HasQuartermaster);
            }
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Reads treasure-map event records: a TagText list, two scalars, then four count-prefixed
        /// lists and a final reputation int.
        /// </summary>
        public List<TreasuremapEventSource> LoadSource_TreasuremapEventSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<TreasuremapEventSource> list = new List<TreasuremapEventSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                TreasuremapEventSource source = null;
                TreasuremapEventSource item = new TreasuremapEventSource();
                item.SourceVersion = this.rint();
                item.TreasuremapEventID = this.rint();
                item.Name = this.rstring();
                item.TextList = new List<Destiny.Framework.TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    Destiny.Framework.TagText text = null;
                    Destiny.Framework.TagText text2 = new Destiny.Framework.TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    item.TextList.Add(text);
                }
                item.Type = (TreasuremapEventType)this.rint();
                item.DropGroupID = this.rint();
                // Each game value is two ints, a GameValueType cast and a Value.
                item.GameValueList = new List<GameValue>();
                int num3 = this.rint();
                for (int k = 0; k < num3; k++)
                {
                    GameValue value2 = null;
                    GameValue value3 = new GameValue();
                    value3.Type = (GameValueType)this.rint();
                    value3.Value = this.rint();
                    value2 = value3;
                    item.GameValueList.Add(value2);
                }
                item.RequireFeatureList = new List<int>();
                // RequireFeatureList holds plain ints. A count of 0 leaves an empty list.
                int num4 = this.rint();
                for (int m = 0; m < num4; m++)
                {
                    item.RequireFeatureList.Add(this.rint());
                }
                item.StatusList = new List<TreasuremapStatusConfig>();
                // Each status entry is two ints, Duration then TimeChange.
                int num5 = this.rint();
                for (int n = 0; n < num5; n++)
                {
                    TreasuremapStatusConfig config = null;
                    TreasuremapStatusConfig config2 = new TreasuremapStatusConfig();
                    config2.Duration = this.rint();
                    config2.TimeChange = this.rint();
                    config = config2;
                    item.StatusList.Add(config);
                }
                item.BossList = new List<TreasuremapBoss>();
                // Each boss entry is two ints, Chance then Fighting, so a count of 3 consumes six
                // ints.
                int num6 = this.rint();
                for (int num7 = 0; num7 < num6; num7++)
                {
                    TreasuremapBoss boss = null;
                    TreasuremapBoss boss2 = new TreasuremapBoss();
                    boss2.Chance = this.rint();
                    boss2.Fighting = this.rint();
                    boss = boss2;
                    item.BossList.Add(boss);
                }
                // ReputationValue is the last field, and it is read only after all four lists have
                // been fully consumed.
                item.ReputationValue = this.rint();
                source = item;
                list.Add(source);
            }
            return list;
        }

        /// <summary>
        /// Writes treasure-map event records in the order the loader reads them, writing 0 for any
        /// null list.
        /// </summary>
        public byte[] SaveSource_TreasuremapEventSource(List<TreasuremapEventSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                TreasuremapEventSource source2 = sourcelist[i];
                this.write(source2.SourceVersion);
                this.write(source2.TreasuremapEventID);
                this.write(source2.Name);
                if (source2.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num4 = source2.TextList.Count;
                    this.write(source2.TextList.Count);
                    for (int j = 0; j < num4; j++)
                    {
                        Destiny.Framework.TagText text2 = source2.TextList[j];
                        this.write(text2.Tag);
                        this.write(text2.Text);
                    }
                }
                // Type is written as an int, followed by DropGroupID, both placed between the text
                // list and the game value list.
                this.write((int)source2.Type);
                this.write(source2.DropGroupID);
                if (source2.GameValueList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source2.GameValueList.Count;
                    this.write(source2.GameValueList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        GameValue value3 = source2.GameValueList[k];
                        // Each game value writes its type as an int, then its Value.
                        this.write((int)value3.Type);
                        this.write(value3.Value);
                    }
                }
                if (source2.RequireFeatureList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num6 = source2.RequireFeatureList.Count;
                    this.write(source2.RequireFeatureList.Count);
                    for (int m = 0; m < num6; m++)
                    {
                        this.write(source2.RequireFeatureList[m]);
                    }
                }
                if (source2.StatusList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source2.StatusList.Count;
                    this.write(source2.StatusList.Count);
                    for (int num8 = 0; num8 < num7; num8++)
                    {
                        TreasuremapStatusConfig config2 = source2.StatusList[num8];
                        // Status entries write Duration before TimeChange, matching the loader.
                        this.write(config2.Duration);
                        this.write(config2.TimeChange);
                    }
                }
                if (source2.BossList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num9 = source2.BossList.Count;
                    this.write(source2.BossList.Count);
                    for (int num10 = 0; num10 < num9; num10++)
                    {
                        TreasuremapBoss boss2 = source2.BossList[num10];
                        this.write(boss2.Chance);
                        this.write(boss2.Fighting);
                    }
                }
                // ReputationValue closes each record after the boss list.
                this.write(source2.ReputationValue);
            }
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Reads treasure-map records with the most list kinds in this file: text, sub-modes, three
        /// requirement lists, two reward lists, display rewards and ratio values. Every list is
        /// read as a count followed by its elements.
        /// </summary>
        public List<TreasuremapSource> LoadSource_TreasuremapSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<TreasuremapSource> list = new List<TreasuremapSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                TreasuremapSource source = null;
                TreasuremapSource item = new TreasuremapSource();
                item.SourceVersion = this.rint();
                item.TreasuremapID = this.rint();
                item.Name = this.rstring();
                item.TextList = new List<Destiny.Framework.TagText>();
                int num2 = this.rint();

                for (int j = 0; j < num2; j++)
                {
                    Destiny.Framework.TagText text = null;
                    Destiny.Framework.TagText text2 = new Destiny.Framework.TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    item.TextList.Add(text);
                }
                // Four scalars come between the text list and SubModeList: Icon, then three ints.
                item.Icon = this.rstring();
                item.AdvanceFighting = this.rint();
                item.RequireHeroNumber = this.rint();
                item.RequireLevel = this.rint();
                item.SubModeList = new List<int>();
                int num3 = this.rint();
                for (int k = 0; k < num3; k++)
                {
                    item.SubModeList.Add(this.rint());
                }
                // Forbidden and Include role lists share one element type of a single string each.
                // Forbidden is read first, so the two must be saved in that order.
                item.ForbiddenBasicRoleList = new List<BasicRoleRequirementConfig>();
                int num4 = this.rint();
                for (int m = 0; m < num4; m++)
                {
                    BasicRoleRequirementConfig config = null;
                    BasicRoleRequirementConfig config2 = new BasicRoleRequirementConfig();
                    config2.ConfigStr = this.rstring();
                    config = config2;
                    item.ForbiddenBasicRoleList.Add(config);
                }
                item.IncludeBasicRoleList = new List<BasicRoleRequirementConfig>();
                int num5 = this.rint();
                for (int n = 0; n < num5; n++)
                {
                    BasicRoleRequirementConfig config3 = null;
                    BasicRoleRequirementConfig config4 = new BasicRoleRequirementConfig();
                    config4.ConfigStr = this.rstring();
                    config3 = config4;
                    item.IncludeBasicRoleList.Add(config3);
                }
                // Each hero requirement is also a single ConfigStr string.
                item.IncludeHeroList = new List<HeroRequirementConfig>();
                int num6 = this.rint();
                for (int num7 = 0; num7 < num6; num7++)
                {
                    HeroRequirementConfig config5 = null;
                    HeroRequirementConfig config6 = new HeroRequirementConfig();
                    config6.ConfigStr = this.rstring();
                    config5 = config6;
                    item.IncludeHeroList.Add(config5);
                }
                // Each reward config is seven ints in the order Hour, ItemID, MinFighting,
                // MaxFighting, MinNum, MaxNum, Chance. A count of 2 therefore consumes 14 ints.
                item.ExtraRewardList = new List<TreasuremapRewardConfig>();
                int num8 = this.rint();
                for (int num9 = 0; num9 < num8; num9++)
                {
                    TreasuremapRewardConfig config7 = null;
                    TreasuremapRewardConfig config8 = new TreasuremapRewardConfig();
                    config8.Hour = this.rint();
                    config8.ItemID = this.rint();
                    config8.MinFighting = this.rint();
                    config8.MaxFighting = this.rint();
                    config8.MinNum = this.rint();
                    config8.MaxNum = this.rint();
                    config8.Chance = this.rint();
                    config7 = config8;
                    item.ExtraRewardList.Add(config7);
                }
                // RareRewardList uses the same seven-int layout and follows directly after the
                // extra rewards.
                item.RareRewardList = new List<TreasuremapRewardConfig>();
                int num10 = this.rint();
                for (int num11 = 0; num11 < num10; num11++)
                {
                    TreasuremapRewardConfig config9 = null;
                    TreasuremapRewardConfig config10 = new TreasuremapRewardConfig();
                    config10.Hour = this.rint();
                    config10.ItemID = this.rint();
                    config10.MinFighting = this.rint();
                    config10.MaxFighting = this.rint();
                    config10.MinNum = this.rint();
                    config10.MaxNum = this.rint();
                    config10.Chance = this.rint();
                    config9 = config10;
                    item.RareRewardList.Add(config9);
                }
                // Each display reward is four ints: ItemID, Number, value type and Group.
                item.RewardDisplayList = new List<ItemReward>();
                int num12 = this.rint();
                for (int num13 = 0; num13 < num12; num13++)
                {
                    ItemReward reward = null;
                    ItemReward reward2 = new ItemReward();
                    reward2.ItemID = this.rint();
                    reward2.Number = this.rint();
                    reward2.ValueType = (GameValueType)this.rint();
                    reward2.Group = this.rint();
                    reward = reward2;
                    item.RewardDisplayList.Add(reward);
                }
                item.NormalValueList = new List<RatioGameValue>();
                int num14 = this.rint();
                for (int num15 = 0; num15 < num14; num15++)
                {
                    RatioGameValue value2 = null;
                    RatioGameValue value3 = new RatioGameValue();
                    value3.Type = (GameValueType)this.rint();
                    value3.Value = this.rint();
                    // Ratio is read with rdouble after the two ints of each entry, the only double
                    // read in this file.
                    value3.Ratio = this.rdouble();
                    value2 = value3;
                    item.NormalValueList.Add(value2);
                }
                source = item;
                list.Add(source);
            }
            return list;
        }

        /// <summary>
        /// Writes treasure-map records in the loader's order. Any null list, including the three
        /// requirement lists, is written as count 0.
        /// </summary>
        public byte[] SaveSource_TreasuremapSource(List<TreasuremapSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[12582912];
            int num = sourcelist.Count;
            this.write(num);
            for (int i = 0; i < num; i++)
            {
                TreasuremapSource source2 = sourcelist[i];
                this.write(source2.SourceVersion);
                this.write(source2.TreasuremapID);
                this.write(source2.Name);
                if (source2.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num4 = source2.TextList.Count;
                    this.write(source2.TextList.Count);
                    for (int j = 0; j < num4; j++)
                    {
                        Destiny.Framework.TagText text2 = source2.TextList[j];
                        this.write(text2.Tag);
                        this.write(text2.Text);
                    }
                }
                // Icon and the three requirement ints go between the text list and SubModeList, as
                // the loader expects.
                this.write(source2.Icon);
                this.write(source2.AdvanceFighting);
                this.write(source2.RequireHeroNumber);
                this.write(source2.RequireLevel);
                if (source2.SubModeList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source2.SubModeList.Count;
                    this.write(source2.SubModeList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        this.write(source2.SubModeList[k]);
                    }
                }
                // The forbidden list is written before the include list, matching the loader's
                // read order for these same-typed lists.
                if (source2.ForbiddenBasicRoleList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num6 = source2.ForbiddenBasicRoleList.Count;
                    this.write(source2.ForbiddenBasicRoleList.Count);
                    for (int m = 0; m < num6; m++)
                    {
                        BasicRoleRequirementConfig config2 = source2.ForbiddenBasicRoleList[m];
                        this.write(config2.ConfigStr);
                    }
                }
                if (source2.IncludeBasicRoleList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source2.IncludeBasicRoleList.Count;
                    this.write(source2.IncludeBasicRoleList.Count);
                    for (int num8 = 0; num8 < num7; num8++)
                    {
                        BasicRoleRequirementConfig config4 = source2.IncludeBasicRoleList[num8];
                        this.write(config4.ConfigStr);
                    }
                }
                if (source2.IncludeHeroList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num9 = source2.IncludeHeroList.Count;
                    this.write(source2.IncludeHeroList.Count);
                    for (int num10 = 0; num10 < num9; num10++)
                    {
                        HeroRequirementConfig config6 = source2.IncludeHeroList[num10];
                        this.write(config6.ConfigStr);
                    }
                }
                if (source2.ExtraRewardList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num11 = source2.ExtraRewardList.Count;
                    this.write(source2.ExtraRewardList.Count);
                    for (int num12 = 0; num12 < num11; num12++)
                    {
                        TreasuremapRewardConfig config8 = source2.ExtraRewardList[num12];
                        // These are the same seven fields, in the same order, that the loader
                        // reads for each reward config.
                        this.write(config8.Hour);
                        this.write(config8.ItemID);
                        this.write(config8.MinFighting);
                        this.write(config8.MaxFighting);
                        this.write(config8.MinNum);
                        this.write(config8.MaxNum);
                        this.write(config8.Chance);
                    }
                }
                if (source2.RareRewardList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num13 = source2.RareRewardList.Count;
                    this.write(source2.RareRewardList.Count);
                    for (int num14 = 0; num14 < num13; num14++)
                    {
                        TreasuremapRewardConfig config10 = source2.RareRewardList[num14];
                        // Rare rewards reuse the seven-field order of the extra rewards.
                        this.write(config10.Hour);
                        this.write(config10.ItemID);
                        this.write(config10.MinFighting);
                        this.write(config10.MaxFighting);
                        this.write(config10.MinNum);
                        this.write(config10.MaxNum);
                        this.write(config10.Chance);
                    }
                }
                if (source2.RewardDisplayList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num15 = source2.RewardDisplayList.Count;
                    this.write(source2.RewardDisplayList.Count);
                    for (int num16 = 0; num16 < num15; num16++)
                    {
                        ItemReward reward2 = source2.RewardDisplayList[num16];
                        this.write(reward2.ItemID);
                        this.write(reward2.Number);
                        // The value type goes out as an int between Number and Group.
                        this.write((int)reward2.ValueType);
                        this.write(reward2.Group);
                    }
                }
                if (source2.NormalValueList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num17 = source2.NormalValueList.Count;
                    this.write(source2.NormalValueList.Count);
                    for (int num18 = 0; num18 < num17; num18++)
                    {
                        RatioGameValue value2 = source2.NormalValueList[num18];
                        this.write((int)value2.Type);
                        this.write(value2.Value);
                        // Ratio is written last in each entry, where the loader reads it with
                        // rdouble after Type and Value.
                        this.write(value2.Ratio);
                    }
                }
            }
            byte[] destinationArray = new byte[this.pos];
            System.Buffer.BlockCopy(this.buff, 0, destinationArray, 0, this.pos);
            return destinationArray;
        }

        /// <summary>
        /// Reads VIP purchase records: scalars including a float Cost and a flag, then a TagText
        /// list, then ExtraGainValue, BuyType and a second float cost.
        /// </summary>
        public List<VIPBuySource> LoadSource_VIPBuySource(byte[] buf)
        {
            this.Reset();
             // buff refers to the caller's array, and pos is rewound so reading starts at its
             // first byte.
             this.buff = buf;
             this.pos = 0;
             List<VIPBuySource> list = new List<VIPBuySource>();
             // The record count comes first. A value of 0 returns an empty list without reading
             // further.
             int num = this.rint();
             for (int i = 0; i < num; i++)
             {
                VIPBuySource source = null;
                VIPBuySource item = new VIPBuySource();
                item.SourceVersion = this.rint();
                item.VIPBuyID = this.rint();
                item.Name = this.rstring();
                // Cost is read with rfloat, unlike the int and double reads in the other loaders.
                item.Cost = this.rfloat();
                item.GainValue = this.rint();
                item.Icon = this.rstring();
                item.ChargeID = this.rint();
                // IsFirstBuyDouble is a bool read just before the text list's count.
                item.IsFirstBuyDouble = this.rbool();
                item.TextList = new List<Destiny.Framework.TagText>();
                 // A count of 2 here means two Tag/Text string pairs follow before ExtraGainValue.
                 int num2 = this.rint();
                 for (int j = 0; j < num2; j++)
                 {
                    Destiny.Framework.TagText text = null;
                    Destiny.Framework.TagText text2 = new Destiny.Framework.TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    item.TextList.Add(text);
                }
                item.ExtraGainValue = this.rint();
                // BuyType is cast from an int, so an unnamed value still loads without error.
                item.BuyType = (VIPBuyType)this.rint();
                // Cost2 is the second float and the record's last field. The next record's
                // SourceVersion is read immediately after it.
                item.Cost2 = this.rfloat();
                source = item;
                list.Add(source);
             }
             return list;
        }
    }
}

/*
 * Converts lists of game configuration records (NPCs, novice guides, old stories, one-time gifts,
 * online rewards, pets and preload entries) to and from flat byte arrays. Each SaveSource_ method
 * calls Reset, allocates a fresh 12 MiB (12 × 1024 × 1024 byte) buffer, writes the record count,
 * then writes each record's fields in a fixed order, and returns a copy trimmed to pos bytes.
 * Nested lists are written as a count followed by their elements, and a null list is written as a
 * count of 0. Each LoadSource_ method reads the same fields back in the same order, starting at
 * offset 0, and always builds non-null lists. All methods share the buff and pos state of this
 * partial class, so they must run one at a time, and a Save layout must stay field-for-field in
 * step with its Load counterpart.
 */
using System;
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game;

public partial class SourceLoader_Custom {

    /// <summary>
    /// Serializes NPC records in the order written below; any reader of this data has to consume
    /// the fields in exactly this order and with the same value kinds. The layout is the record
    /// count, then for each NPC: scalars, TextList, MobSoundList, more scalars, StartDramaList,
    /// EndDramaList, two scalars, NormalTalkList and two final scalars.
    /// </summary>
    public byte[] SaveSource_NPCSource(List<NPCSource> sourcelist) {
        // Reset comes first because buff and pos are shared with every other method here. pos is
        // never set in this method, so the returned copy begins at offset 0 only if Reset leaves
        // pos there.
        Reset();
        // A new buffer is allocated on every call, so a previous call's output array, which is a
        // separate copy, is never overwritten.
        buff = new byte[12582912];
        // The outer count is taken once up front and written before any record, so a reader knows
        // how many records follow; a list of 0 records produces just this count.
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            NPCSource nPCSource = sourcelist[i];
            write(nPCSource.SourceVersion);
            write(nPCSource.NPCID);
            write(nPCSource.Name);
            write(nPCSource.MobID);
            // A null list and an empty list produce the same bytes (a single 0 count), so the
            // difference is lost after a round trip through the matching loader, which creates
            // empty lists.
            if (nPCSource.TextList == null) {
                write(0);
            }
            else {
                // The count written next is the count that the loop below iterates over, so the
                // number of elements written always matches the written count.
                int count2 = nPCSource.TextList.Count;
                write(nPCSource.TextList.Count);
                for (int j = 0; j < count2; j++) {
                    TagText tagText = nPCSource.TextList[j];
                    write(tagText.Tag);
                    write(tagText.Text);
                }
            }

            // Each MobSound entry takes four values in the order Type, ToMobID, SoundID, Param.
            if (nPCSource.MobSoundList == null) {
                write(0);
            }
            else {
                int count3 = nPCSource.MobSoundList.Count;
                write(nPCSource.MobSoundList.Count);
                for (int k = 0; k < count3; k++) {
                    MobSound mobSound = nPCSource.MobSoundList[k];
                    // Enums are stored as plain ints, so renumbering an enum's members changes the
                    // meaning of data already saved.
                    write((int)mobSound.Type);
                    write(mobSound.ToMobID);
                    write(mobSound.SoundID);
                    write(mobSound.Param);
                }
            }

            // The scalar block from Type through SelectRangeModify sits between the MobSound list
            // and the drama lists. Moving any of these lines shifts every field after it.
            write((int)nPCSource.Type);
            write(nPCSource.TagName);
            write(nPCSource.TownID);
            write(nPCSource.ZoneID);
            write(nPCSource.RequireAcceptQuestVisible);
            write(nPCSource.RequireCompleteQuestHidden);
            write(nPCSource.RequireAcceptQuestHidden);
            write(nPCSource.RequireCompleteObjectiveHidden);
            write(nPCSource.ScaleRadio);
            write(nPCSource.Rotation);
            write(nPCSource.RequireCompleteQuestVisible);
            write(nPCSource.TransportZoneID);
            write(nPCSource.TransportTagName);
            write(nPCSource.CopyChapterID);
            write(nPCSource.SelectRangeModify);
            // StartDramaList and EndDramaList share one five-value entry layout: PlayOrder,
            // DramaType as int, then Param1, Param2 and Param3.
            if (nPCSource.StartDramaList == null) {
                write(0);
            }
            else {
                int count4 = nPCSource.StartDramaList.Count;
                write(nPCSource.StartDramaList.Count);
                for (int l = 0; l < count4; l++) {
                    AreaNPCDrama areaNPCDrama = nPCSource.StartDramaList[l];
                    write(areaNPCDrama.PlayOrder);
                    write((int)areaNPCDrama.DramaType);
                    write(areaNPCDrama.Param1);
                    write(areaNPCDrama.Param2);
                    write(areaNPCDrama.Param3);
                }
            }

            // End dramas are written after start dramas with their own count, so an NPC with 2
            // start and 0 end dramas writes 2, ten values, then 0.
            if (nPCSource.EndDramaList == null) {
                write(0);
            }
            else {
                int count5 = nPCSource.EndDramaList.Count;
                write(nPCSource.EndDramaList.Count);
                for (int m = 0; m < count5; m++) {
                    AreaNPCDrama areaNPCDrama2 = nPCSource.EndDramaList[m];
                    write(areaNPCDrama2.PlayOrder);
                    write((int)areaNPCDrama2.DramaType);
                    write(areaNPCDrama2.Param1);
                    write(areaNPCDrama2.Param2);
                    write(areaNPCDrama2.Param3);
                }
            }

            // TransportTownID and IsRedNameShow come after both drama lists rather than with the
            // other transport fields, so a reader must follow this exact position.
            write(nPCSource.TransportTownID);
            write(nPCSource.IsRedNameShow);
            // Each normal-talk entry is two values, QuestID and Type as int.
            if (nPCSource.NormalTalkList == null) {
                write(0);
            }
            else {
                int count6 = nPCSource.NormalTalkList.Count;
                write(nPCSource.NormalTalkList.Count);
                for (int n = 0; n < count6; n++) {
                    NPCNormalTalk nPCNormalTalk = nPCSource.NormalTalkList[n];
                    write(nPCNormalTalk.QuestID);
                    write((int)nPCNormalTalk.Type);
                }
            }

            // These two fields close the NPC record. The next NPC's SourceVersion follows
            // directly, with no separator or length prefix.
            write(nPCSource.RequireCompleteQuestObjectiveShow);
            write(nPCSource.IsNPCTurnDisable);
        }

        // Only the bytes actually written are returned. For example, if the data ends at pos =
        // 300, a 300-byte array is copied out and the rest of the 12 MiB buffer is left behind.
        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
        /// <summary>
        /// Rebuilds novice-guide records from data laid out as SaveSource_NoviceSource writes it.
        /// The given array becomes buff, and reading starts at offset 0.
        /// </summary>
        public List<NoviceSource> LoadSource_NoviceSource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<NoviceSource> list = new List<NoviceSource>();
        // With a count of 0 or a negative count, the loop never runs and an empty list is
        // returned.
        int num = rint();
        for (int i = 0; i < num; i++) {
            NoviceSource noviceSource = null;
            NoviceSource noviceSource2 = new NoviceSource();
            noviceSource2.SourceVersion = rint();
            noviceSource2.NoviceID = rint();
            noviceSource2.Name = rstring();

            // Every record gets a new NoviceNode, because its fields follow Name directly, with no
            // flag marking whether a node is present.
            NoviceNode noviceNode = new NoviceNode();
            noviceNode.StepList = new List<NoviceStep>();
            // The first count after Name is the number of steps. Each step holds an action list
            // followed by a condition list, each with its own count.
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                NoviceStep noviceStep = null;
                NoviceStep noviceStep2 = new NoviceStep();
                noviceStep2.ActionList = new List<NoviceAction>();
                // Each action reads its Type as an int cast to NoviceActionType, then five
                // strings. The cast does not check the value, so undefined numbers come through
                // unchanged.
                int num3 = rint();
                for (int k = 0; k < num3; k++) {
                    NoviceAction noviceAction = null;
                    NoviceAction noviceAction2 = new NoviceAction();
                    // The value order here (Type, Param1 through Param5) must match the save side.
                    noviceAction2.Type = (NoviceActionType)rint();
                    noviceAction2.Param1 = rstring();
                    noviceAction2.Param2 = rstring();
                    noviceAction2.Param3 = rstring();
                    noviceAction2.Param4 = rstring();
                    noviceAction2.Param5 = rstring();
                    noviceAction = noviceAction2;
                    noviceStep2.ActionList.Add(noviceAction);
                }

                // The step's conditions are read only after all of its actions, because the writer
                // emits the action list before the condition list.
                noviceStep2.ConditionList = new List<NoviceCondition>();
                int num4 = rint();
                for (int l = 0; l < num4; l++) {
                    NoviceCondition noviceCondition = null;
                    NoviceCondition noviceCondition2 = new NoviceCondition();
                    noviceCondition2.Type = (NoviceConditionType)rint();
                    noviceCondition2.Params1 = rstring();
                    noviceCondition = noviceCondition2;
                    noviceStep2.ConditionList.Add(noviceCondition);
                }

                noviceStep = noviceStep2;
                noviceNode.StepList.Add(noviceStep);
            }

            // The node-level entry conditions come after every step and use the same two-value
            // layout as step conditions: Type, then Params1.
            noviceNode.EnterConditionList = new List<NoviceCondition>();
            int num5 = rint();
            for (int m = 0; m < num5; m++) {
                NoviceCondition noviceCondition3 = null;
                NoviceCondition noviceCondition4 = new NoviceCondition();
                noviceCondition4.Type = (NoviceConditionType)rint();
                noviceCondition4.Params1 = rstring();
                noviceCondition3 = noviceCondition4;
                noviceNode.EnterConditionList.Add(noviceCondition3);
            }

            // The node's scalar settings are read last, in the order Disable, TabOpen,
            // TriggerType, RunOnce, EnterGameTrigger, TriggerValue, Index.
            noviceNode.Disable = rbool();
            noviceNode.TabOpen = rbool();
            noviceNode.TriggerType = (NoviceTriggerType)rint();
            noviceNode.RunOnce = rbool();
            noviceNode.EnterGameTrigger = rbool();
            noviceNode.TriggerValue = rstring();
            noviceNode.Index = rint();
            // The finished node is attached only after all its parts are read, so each returned
            // record has a non-null Node with non-null StepList and EnterConditionList.
            noviceSource2.Node = noviceNode;
            noviceSource = noviceSource2;
            list.Add(noviceSource);
        }

        return list;
    }
    /// <summary>
    /// Writes novice records in the layout that LoadSource_NoviceSource reads. Each record's Node
    /// must be set, because its lists and fields are read here without a null check on Node.
    /// </summary>
    public byte[] SaveSource_NoviceSource(List<NoviceSource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            NoviceSource noviceSource = sourcelist[i];
            write(noviceSource.SourceVersion);
            write(noviceSource.NoviceID);
            write(noviceSource.Name);
            // The step count comes right after Name. For example, a node with 2 steps writes 2,
            // then for each step its action count and actions, then its condition count and
            // conditions.
            if (noviceSource.Node.StepList == null) {
                write(0);
            }
            else {
                int count2 = noviceSource.Node.StepList.Count;
                write(noviceSource.Node.StepList.Count);
                for (int j = 0; j < count2; j++) {
                    NoviceStep noviceStep = noviceSource.Node.StepList[j];
                    // A null action list writes 0 but still goes on to the condition list, so the
                    // reader always finds both counts for every step.
                    if (noviceStep.ActionList == null) {
                        write(0);
                    }
                    else {
                        int count3 = noviceStep.ActionList.Count;
                        write(noviceStep.ActionList.Count);
                        for (int k = 0; k < count3; k++) {
                            NoviceAction noviceAction = noviceStep.ActionList[k];
                            write((int)noviceAction.Type);
                            write(noviceAction.Param1);
                            write(noviceAction.Param2);
                            write(noviceAction.Param3);
                            write(noviceAction.Param4);
                            write(noviceAction.Param5);
                        }
                    }

                    // The continue only skips the condition loop for this step, and the step's
                    // condition count of 0 has already been written.
                    if (noviceStep.ConditionList == null) {
                        write(0);
                        continue;
                    }

                    int count4 = noviceStep.ConditionList.Count;
                    write(noviceStep.ConditionList.Count);
                    for (int l = 0; l < count4; l++) {
                        NoviceCondition noviceCondition = noviceStep.ConditionList[l];
                        write((int)noviceCondition.Type);
                        write(noviceCondition.Params1);
                    }
                }
            }

            // Entry conditions are written once per node, after all steps, in the same Type and
            // Params1 layout as step conditions.
            if (noviceSource.Node.EnterConditionList == null) {
                write(0);
            }
            else {
                int count5 = noviceSource.Node.EnterConditionList.Count;
                write(noviceSource.Node.EnterConditionList.Count);
                for (int m = 0; m < count5; m++) {
                    NoviceCondition noviceCondition2 = noviceSource.Node.EnterConditionList[m];
                    write((int)noviceCondition2.Type);
                    write(noviceCondition2.Params1);
                }
            }

            // The node scalars close the record, in the order the loader reads them back.
            write(noviceSource.Node.Disable);
            write(noviceSource.Node.TabOpen);
            write((int)noviceSource.Node.TriggerType);
            write(noviceSource.Node.RunOnce);
            write(noviceSource.Node.EnterGameTrigger);
            write(noviceSource.Node.TriggerValue);
            write(noviceSource.Node.Index);
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
            /// <summary>
            /// Rebuilds old-story records, each made of three lists (maps, units, models) following
            /// the ID and name.
            /// </summary>
            public List<OldStorySource> LoadSource_OldStorySource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<OldStorySource> list = new List<OldStorySource>();
        int num = rint();
        for (int i = 0; i < num; i++) {
            OldStorySource oldStorySource = null;
            OldStorySource oldStorySource2 = new OldStorySource();
            oldStorySource2.SourceVersion = rint();
            oldStorySource2.StoryID = rint();
            oldStorySource2.Name = rstring();
            // Each map entry is a single MapID value, so the map count equals the number of values
            // that follow it.
            oldStorySource2.MapList = new List<StoryMap>();
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                StoryMap storyMap = null;
                StoryMap storyMap2 = new StoryMap();
                storyMap2.MapID = rint();
                storyMap = storyMap2;
                oldStorySource2.MapList.Add(storyMap);
            }

            // Each unit entry is five values: MobID, Tag, EliteType as int, Level and MapID.
            oldStorySource2.UnitList = new List<StoryUnit>();
            int num3 = rint();
            for (int k = 0; k < num3; k++) {
                StoryUnit storyUnit = null;
                StoryUnit storyUnit2 = new StoryUnit();
                storyUnit2.MobID = rint();
                storyUnit2.Tag = rstring();
                storyUnit2.EliteType = (UnitEliteType)rint();
                storyUnit2.Level = rint();
                storyUnit2.MapID = rint();
                storyUnit = storyUnit2;
                oldStorySource2.UnitList.Add(storyUnit);
            }

            // Model entries are bare strings read with rstring, with no wrapper object.
            oldStorySource2.ModelList = new List<string>();
            int num4 = rint();
            for (int l = 0; l < num4; l++) {
                oldStorySource2.ModelList.Add(rstring());
            }

            oldStorySource = oldStorySource2;
            list.Add(oldStorySource);
        }

        return list;
    }
    /// <summary>
    /// Writes old-story records as SourceVersion, StoryID, Name, then the map, unit and model
    /// lists, each prefixed by its count.
    /// </summary>
    public byte[] SaveSource_OldStorySource(List<OldStorySource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            OldStorySource oldStorySource = sourcelist[i];
            write(oldStorySource.SourceVersion);
            write(oldStorySource.StoryID);
            write(oldStorySource.Name);
            // A null map list writes 0, which the loader turns into an empty MapList.
            if (oldStorySource.MapList == null) {
                write(0);
            }
            else {
                int count2 = oldStorySource.MapList.Count;
                write(oldStorySource.MapList.Count);
                for (int j = 0; j < count2; j++) {
                    StoryMap storyMap = oldStorySource.MapList[j];
                    write(storyMap.MapID);
                }
            }

            if (oldStorySource.UnitList == null) {
                write(0);
            }
            else {
                int count3 = oldStorySource.UnitList.Count;
                write(oldStorySource.UnitList.Count);
                for (int k = 0; k < count3; k++) {
                    StoryUnit storyUnit = oldStorySource.UnitList[k];
                    write(storyUnit.MobID);
                    write(storyUnit.Tag);
                    write((int)storyUnit.EliteType);
                    write(storyUnit.Level);
                    write(storyUnit.MapID);
                }
            }

            // Model strings are written one after another with nothing between them, so each
            // string's own written form must tell the reader where it ends.
            if (oldStorySource.ModelList == null) {
                write(0);
            }
            else {
                int count4 = oldStorySource.ModelList.Count;
                write(oldStorySource.ModelList.Count);
                for (int l = 0; l < count4; l++) {
                    write(oldStorySource.ModelList[l]);
                }
            }
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
            /// <summary>
            /// Rebuilds one-time gift records: ID and name, a tag/text list, Cash, a reward list,
            /// then ChargeIndex, Icon and Cash2.
            /// </summary>
            public List<OnceRMBGiftSource> LoadSource_OnceRMBGiftSource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<OnceRMBGiftSource> list = new List<OnceRMBGiftSource>();
        int num = rint();
        for (int i = 0; i < num; i++) {
            OnceRMBGiftSource onceRMBGiftSource = null;
            OnceRMBGiftSource onceRMBGiftSource2 = new OnceRMBGiftSource();
            onceRMBGiftSource2.SourceVersion = rint();
            onceRMBGiftSource2.OnceShopID = rint();
            onceRMBGiftSource2.Name = rstring();
            // Each text entry is two strings, Tag then Text.
            onceRMBGiftSource2.TextList = new List<TagText>();
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                TagText tagText = null;
                TagText tagText2 = new TagText();
                tagText2.Tag = rstring();
                tagText2.Text = rstring();
                tagText = tagText2;
                onceRMBGiftSource2.TextList.Add(tagText);
            }

            // Cash is read with rfloat between the two lists, so the save side must write Cash in
            // that same place and as the same kind of value.
            onceRMBGiftSource2.Cash = rfloat();
            onceRMBGiftSource2.RewardList = new List<ItemReward>();
            int num3 = rint();
            for (int k = 0; k < num3; k++) {
                ItemReward itemReward = null;
                ItemReward itemReward2 = new ItemReward();
                itemReward2.ItemID = rint();
                itemReward2.Number = rint();
                itemReward2.ValueType = (GameValueType)rint();
                itemReward2.Group = rint();
                itemReward = itemReward2;
                onceRMBGiftSource2.RewardList.Add(itemReward);
            }

            // ChargeIndex, Icon and Cash2 follow the reward list, and Cash2 is the last value of
            // the record.
            onceRMBGiftSource2.ChargeIndex = rint();
            onceRMBGiftSource2.Icon = rstring();
            onceRMBGiftSource2.Cash2 = rfloat();
            onceRMBGiftSource = onceRMBGiftSource2;
            list.Add(onceRMBGiftSource);
        }

        return list;
    }
    /// <summary>
    /// Writes gift records in the layout LoadSource_OnceRMBGiftSource reads, with null lists
    /// written as count 0.
    /// </summary>
    public byte[] SaveSource_OnceRMBGiftSource(List<OnceRMBGiftSource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            OnceRMBGiftSource onceRMBGiftSource = sourcelist[i];
            write(onceRMBGiftSource.SourceVersion);
            write(onceRMBGiftSource.OnceShopID);
            write(onceRMBGiftSource.Name);
            if (onceRMBGiftSource.TextList == null) {
                write(0);
            }
            else {
                int count2 = onceRMBGiftSource.TextList.Count;
                write(onceRMBGiftSource.TextList.Count);
                for (int j = 0; j < count2; j++) {
                    TagText tagText = onceRMBGiftSource.TextList[j];
                    write(tagText.Tag);
                    write(tagText.Text);
                }
            }

            // Cash goes between TextList and RewardList, matching the read order.
            write(onceRMBGiftSource.Cash);
            if (onceRMBGiftSource.RewardList == null) {
                write(0);
            }
            else {
                int count3 = onceRMBGiftSource.RewardList.Count;
                write(onceRMBGiftSource.RewardList.Count);
                for (int k = 0; k < count3; k++) {
                    ItemReward itemReward = onceRMBGiftSource.RewardList[k];
                    write(itemReward.ItemID);
                    write(itemReward.Number);
                    write((int)itemReward.ValueType);
                    write(itemReward.Group);
                }
            }

            // The record ends with ChargeIndex, Icon and Cash2; the next record, if any, starts
            // right after.
            write(onceRMBGiftSource.ChargeIndex);
            write(onceRMBGiftSource.Icon);
            write(onceRMBGiftSource.Cash2);
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
            /// <summary>
            /// Rebuilds online-reward records: ID and name, a tag/text list, a chance-based reward
            /// list, then OnlineTime and Order.
            /// </summary>
            public List<OnlineRewardSource> LoadSource_OnlineRewardSource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<OnlineRewardSource> list = new List<OnlineRewardSource>();
        int num = rint();
        for (int i = 0; i < num; i++) {
            OnlineRewardSource onlineRewardSource = null;
            OnlineRewardSource onlineRewardSource2 = new OnlineRewardSource();
            onlineRewardSource2.SourceVersion = rint();
            onlineRewardSource2.OnlineRewardID = rint();
            onlineRewardSource2.Name = rstring();
            onlineRewardSource2.TextList = new List<TagText>();
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                TagText tagText = null;
                TagText tagText2 = new TagText();
                tagText2.Tag = rstring();
                tagText2.Text = rstring();
                tagText = tagText2;
                onlineRewardSource2.TextList.Add(tagText);
            }

            // Each reward entry is four values: ItemID, Number, ValueType as int, Chance.
            onlineRewardSource2.RewardList = new List<ChanceValueRewardConfig>();
            int num3 = rint();
            for (int k = 0; k < num3; k++) {
                ChanceValueRewardConfig chanceValueRewardConfig = null;
                ChanceValueRewardConfig chanceValueRewardConfig2 = new ChanceValueRewardConfig();
                chanceValueRewardConfig2.ItemID = rint();
                chanceValueRewardConfig2.Number = rint();
                chanceValueRewardConfig2.ValueType = (GameValueType)rint();
                chanceValueRewardConfig2.Chance = rint();
                chanceValueRewardConfig = chanceValueRewardConfig2;
                onlineRewardSource2.RewardList.Add(chanceValueRewardConfig);
            }

            // OnlineTime and Order end the record and are read with rint.
            onlineRewardSource2.OnlineTime = rint();
            onlineRewardSource2.Order = rint();
            onlineRewardSource = onlineRewardSource2;
            list.Add(onlineRewardSource);
        }

        return list;
    }
    /// <summary>
    /// Writes online-reward records in the layout LoadSource_OnlineRewardSource reads.
    /// </summary>
    public byte[] SaveSource_OnlineRewardSource(List<OnlineRewardSource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            OnlineRewardSource onlineRewardSource = sourcelist[i];
            write(onlineRewardSource.SourceVersion);
            write(onlineRewardSource.OnlineRewardID);
            write(onlineRewardSource.Name);
            if (onlineRewardSource.TextList == null) {
                write(0);
            }
            else {
                int count2 = onlineRewardSource.TextList.Count;
                write(onlineRewardSource.TextList.Count);
                for (int j = 0; j < count2; j++) {
                    TagText tagText = onlineRewardSource.TextList[j];
                    write(tagText.Tag);
                    write(tagText.Text);
                }
            }

            // A null reward list writes a 0 count, so the record's layout stays the same size
            // apart from the missing entries.
            if (onlineRewardSource.RewardList == null) {
                write(0);
            }
            else {
                int count3 = onlineRewardSource.RewardList.Count;
                write(onlineRewardSource.RewardList.Count);
                for (int k = 0; k < count3; k++) {
                    ChanceValueRewardConfig chanceValueRewardConfig = onlineRewardSource.RewardList[k];
                    write(chanceValueRewardConfig.ItemID);
                    write(chanceValueRewardConfig.Number);
                    write((int)chanceValueRewardConfig.ValueType);
                    write(chanceValueRewardConfig.Chance);
                }
            }

            // These two values close each online-reward record.
            write(onlineRewardSource.OnlineTime);
            write(onlineRewardSource.Order);
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
            /// <summary>
            /// Rebuilds pet records, the most nested layout here: a text list, a level list that
            /// holds an attribute list per level, stone slots, base attributes, suit IDs, unlock
            /// requirements and voices.
            /// </summary>
            public List<PetSource> LoadSource_PetSource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<PetSource> list = new List<PetSource>();
        int num = rint();
        for (int i = 0; i < num; i++) {
            PetSource petSource = null;
            PetSource petSource2 = new PetSource();
            petSource2.SourceVersion = rint();
            petSource2.PetID = rint();
            petSource2.Name = rstring();
            petSource2.TextList = new List<TagText>();
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                TagText tagText = null;
                TagText tagText2 = new TagText();
                tagText2.Tag = rstring();
                tagText2.Text = rstring();
                tagText = tagText2;
                petSource2.TextList.Add(tagText);
            }

            // Type is read between the text list and the level list, so its position is fixed by
            // the writer's order.
            petSource2.Type = (PetType)rint();
            petSource2.LevelDataList = new List<PetLevelData>();
            int num3 = rint();
            for (int k = 0; k < num3; k++) {
                PetLevelData petLevelData = null;
                PetLevelData petLevelData2 = new PetLevelData();
                petLevelData2.Level = rint();
                // Each level reads its own attribute count and entries. For example, 3 levels with
                // 2 attributes each take 3 × (1 level + 1 count + 2 × 4 values) = 30 values after
                // the level count.
                petLevelData2.AttributeTable = new List<AttributeValue>();
                int num4 = rint();
                for (int l = 0; l < num4; l++) {
                    AttributeValue attributeValue = null;
                    AttributeValue attributeValue2 = new AttributeValue();
                    attributeValue2.Type = (AttributeType)rint();
                    attributeValue2.Value = rdouble();
                    attributeValue2.PercentageValue = rdouble();
                    attributeValue2.Flag = rint();
                    attributeValue = attributeValue2;
                    petLevelData2.AttributeTable.Add(attributeValue);
                }

                petLevelData = petLevelData2;
                petSource2.LevelDataList.Add(petLevelData);
            }

            // Each stone slot is four values: Position, RequireQuestID, UnlockStoneID,
            // RequireGearType as int.
            petSource2.StoneDataList = new List<PetStoneData>();
            int num5 = rint();
            for (int m = 0; m < num5; m++) {
                PetStoneData petStoneData = null;
                PetStoneData petStoneData2 = new PetStoneData();
                petStoneData2.Position = rint();
                petStoneData2.RequireQuestID = rint();
                petStoneData2.UnlockStoneID = rint();
                petStoneData2.RequireGearType = (StoneGearType)rint();
                petStoneData = petStoneData2;
                petSource2.StoneDataList.Add(petStoneData);
            }

            petSource2.MobID = rint();
            // Base attributes use the same four-value AttributeValue layout as the per-level
            // tables: Type, Value, PercentageValue, Flag.
            petSource2.BaseAttributeList = new List<AttributeValue>();
            int num6 = rint();
            for (int n = 0; n < num6; n++) {
                AttributeValue attributeValue3 = null;
                AttributeValue attributeValue4 = new AttributeValue();
                attributeValue4.Type = (AttributeType)rint();
                attributeValue4.Value = rdouble();
                attributeValue4.PercentageValue = rdouble();
                attributeValue4.Flag = rint();
                attributeValue3 = attributeValue4;
                petSource2.BaseAttributeList.Add(attributeValue3);
            }

            petSource2.Icon = rstring();
            petSource2.SoundID = rint();
            // Suit entries are bare ints read with rint.
            petSource2.SuitList = new List<int>();
            int num7 = rint();
            for (int num8 = 0; num8 < num7; num8++) {
                petSource2.SuitList.Add(rint());
            }

            // Each unlock requirement is Mode as int, Value as a string, then ID.
            petSource2.UnlockRequireList = new List<PetUnlockRequire>();
            int num9 = rint();
            for (int num10 = 0; num10 < num9; num10++) {
                PetUnlockRequire petUnlockRequire = null;
                PetUnlockRequire petUnlockRequire2 = new PetUnlockRequire();
                petUnlockRequire2.Mode = (UnlockMode)rint();
                petUnlockRequire2.Value = rstring();
                petUnlockRequire2.ID = rint();
                petUnlockRequire = petUnlockRequire2;
                petSource2.UnlockRequireList.Add(petUnlockRequire);
            }

            // Each voice entry reads Type as int, then SoundID and Param as strings.
            petSource2.MobVoiceList = new List<MobVoice>();
            int num11 = rint();
            for (int num12 = 0; num12 < num11; num12++) {
                MobVoice mobVoice = null;
                MobVoice mobVoice2 = new MobVoice();
                mobVoice2.Type = (VoiceTriggerType)rint();
                mobVoice2.SoundID = rstring();
                mobVoice2.Param = rstring();
                mobVoice = mobVoice2;
                petSource2.MobVoiceList.Add(mobVoice);
            }

            // Property is the last value of a pet record.
            petSource2.Property = (BattleProperty)rint();
            petSource = petSource2;
            list.Add(petSource);
        }

        return list;
    }
    /// <summary>
    /// Writes pet records in the layout LoadSource_PetSource reads. Every nested list, including
    /// each level's AttributeTable, is prefixed by its count, and a null list becomes 0.
    /// </summary>
    public byte[] SaveSource_PetSource(List<PetSource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            PetSource petSource = sourcelist[i];
            write(petSource.SourceVersion);
            write(petSource.PetID);
            write(petSource.Name);
            if (petSource.TextList == null) {
                write(0);
            }
            else {
                int count2 = petSource.TextList.Count;
                write(petSource.TextList.Count);
                for (int j = 0; j < count2; j++) {
                    TagText tagText = petSource.TextList[j];
                    write(tagText.Tag);
                    write(tagText.Text);
                }
            }

            write((int)petSource.Type);
            // Each level writes Level first, then its attribute count, so the reader can size that
            // level's table before reading its entries.
            if (petSource.LevelDataList == null) {
                write(0);
            }
            else {
                int count3 = petSource.LevelDataList.Count;
                write(petSource.LevelDataList.Count);
                for (int k = 0; k < count3; k++) {
                    PetLevelData petLevelData = petSource.LevelDataList[k];
                    write(petLevelData.Level);
                    // When a level's table is null, a 0 count is written and continue moves to the
                    // next level without entering the attribute loop.
                    if (petLevelData.AttributeTable == null) {
                        write(0);
                        continue;
                    }

                    int count4 = petLevelData.AttributeTable.Count;
                    write(petLevelData.AttributeTable.Count);
                    for (int l = 0; l < count4; l++) {
                        AttributeValue attributeValue = petLevelData.AttributeTable[l];
                        write((int)attributeValue.Type);
                        write(attributeValue.Value);
                        write(attributeValue.PercentageValue);
                        write(attributeValue.Flag);
                    }
                }
            }

            if (petSource.StoneDataList == null) {
                write(0);
            }
            else {
                int count5 = petSource.StoneDataList.Count;
                write(petSource.StoneDataList.Count);
                for (int m = 0; m < count5; m++) {
                    PetStoneData petStoneData = petSource.StoneDataList[m];
                    write(petStoneData.Position);
                    write(petStoneData.RequireQuestID);
                    write(petStoneData.UnlockStoneID);
                    write((int)petStoneData.RequireGearType);
                }
            }

            write(petSource.MobID);
            // This layout must stay identical to the per-level attribute entries above, because
            // the loader reads both with the same four-value sequence.
            if (petSource.BaseAttributeList == null) {
                write(0);
            }
            else {
                int count6 = petSource.BaseAttributeList.Count;
                write(petSource.BaseAttributeList.Count);
                for (int n = 0; n < count6; n++) {
                    AttributeValue attributeValue2 = petSource.BaseAttributeList[n];
                    write((int)attributeValue2.Type);
                    write(attributeValue2.Value);
                    write(attributeValue2.PercentageValue);
                    write(attributeValue2.Flag);
                }
            }

            write(petSource.Icon);
            write(petSource.SoundID);
            // Suit IDs are written as a count followed by bare values, with no per-entry type tag.
            if (petSource.SuitList == null) {
                write(0);
            }
            else {
                int count7 = petSource.SuitList.Count;
                write(petSource.SuitList.Count);
                for (int num = 0; num < count7; num++) {
                    write(petSource.SuitList[num]);
                }
            }

            if (petSource.UnlockRequireList == null) {
                write(0);
            }
            else {
                int count8 = petSource.UnlockRequireList.Count;
                write(petSource.UnlockRequireList.Count);
                for (int num2 = 0; num2 < count8; num2++) {
                    PetUnlockRequire petUnlockRequire = petSource.UnlockRequireList[num2];
                    write((int)petUnlockRequire.Mode);
                    write(petUnlockRequire.Value);
                    write(petUnlockRequire.ID);
                }
            }

            if (petSource.MobVoiceList == null) {
                write(0);
            }
            else {
                int count9 = petSource.MobVoiceList.Count;
                write(petSource.MobVoiceList.Count);
                for (int num3 = 0; num3 < count9; num3++) {
                    MobVoice mobVoice = petSource.MobVoiceList[num3];
                    write((int)mobVoice.Type);
                    write(mobVoice.SoundID);
                    write(mobVoice.Param);
                }
            }

            // Property closes the pet record, as an int.
            write((int)petSource.Property);
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
            /// <summary>
            /// Rebuilds preload records: ID, name and Type, a list of path/description pairs, then
            /// IsFirst.
            /// </summary>
            public List<PreLoadSource> LoadSource_PreLoadSource(byte[] buf) {
        Reset();
        buff = buf;
        pos = 0;
        List<PreLoadSource> list = new List<PreLoadSource>();
        int num = rint();
        for (int i = 0; i < num; i++) {
            PreLoadSource preLoadSource = null;
            PreLoadSource preLoadSource2 = new PreLoadSource();
            preLoadSource2.SourceVersion = rint();
            preLoadSource2.PreLoadID = rint();
            preLoadSource2.Name = rstring();
            // Type is read before the path list, so a record's layout is the same whatever its
            // PreLoadType.
            preLoadSource2.Type = (PreLoadType)rint();
            preLoadSource2.ListPath = new List<PreLoadPath>();
            int num2 = rint();
            for (int j = 0; j < num2; j++) {
                PreLoadPath preLoadPath = null;
                PreLoadPath preLoadPath2 = new PreLoadPath();
                preLoadPath2.Path = rstring();
                preLoadPath2.Desc = rstring();
                preLoadPath = preLoadPath2;
                preLoadSource2.ListPath.Add(preLoadPath);
            }

            // IsFirst is read with rbool after the paths and is the last value of the record.
            preLoadSource2.IsFirst = rbool();
            preLoadSource = preLoadSource2;
            list.Add(preLoadSource);
        }

        return list;
    }
    /// <summary>
    /// Writes preload records. For example, one record with one path writes 1, then SourceVersion,
    /// PreLoadID, Name, Type as int, 1, Path, Desc and IsFirst.
    /// </summary>
    public byte[] SaveSource_PreLoadSource(List<PreLoadSource> sourcelist) {
        Reset();
        buff = new byte[12582912];
        int count = sourcelist.Count;
        write(count);
        for (int i = 0; i < count; i++) {
            PreLoadSource preLoadSource = sourcelist[i];
            write(preLoadSource.SourceVersion);
            write(preLoadSource.PreLoadID);
            write(preLoadSource.Name);
            write((int)preLoadSource.Type);
            // A null ListPath writes 0, so the loader returns that record with an empty path list.
            if (preLoadSource.ListPath == null) {
                write(0);
            }
            else {
                int count2 = preLoadSource.ListPath.Count;
                write(preLoadSource.ListPath.Count);
                for (int j = 0; j < count2; j++) {
                    PreLoadPath preLoadPath = preLoadSource.ListPath[j];
                    write(preLoadPath.Path);
                    write(preLoadPath.Desc);
                }
            }

            // IsFirst is written last, matching the position where LoadSource_PreLoadSource reads
            // it with rbool.
            write(preLoadSource.IsFirst);
        }

        byte[] array = new byte[pos];
        Buffer.BlockCopy(buff, 0, array, 0, pos);
        return array;
    }
}

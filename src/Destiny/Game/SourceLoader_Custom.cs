/*
 * Converts lists of game data records to and from a flat byte sequence. Each SaveSource_ method
 * calls Reset, installs a fresh 12 MiB scratch array in the shared buff field, and writes a record
 * count. It then writes every record's fields and nested lists through the write overloads in one
 * fixed order, and returns a trimmed copy. Each LoadSource_ method calls Reset, points buff at the
 * caller's bytes, sets pos to zero, and reads the same sequence back with rint and rstring. Calls
 * on one instance share buff and pos, so they must not overlap. Each list is written as its
 * element count followed by its elements, and a null list is written as count zero.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using Destiny.Framework;

namespace Destiny.Game
{
    public partial class SourceLoader_Custom
    {
        /// <summary>
        /// Writes each campaign record as a flat run of values: scalar fields, enum fields cast to
        /// int, and count-prefixed lists. Any reader must consume the values in exactly this order,
        /// because no field names, tags or per-field lengths are stored. Moving, adding or removing
        /// a write shifts every later value and breaks reading of existing data. An empty
        /// sourcelist produces only the leading count.
        /// </summary>
        public byte[] SaveSource_CampaignSource(List<CampaignSource> sourcelist)
        {
            Reset();
            // A new 12 * 1024 * 1024 = 12,582,912-byte scratch array is allocated on every call.
            // The whole serialized list must fit inside it, because nothing in this method
            // enlarges it. Only the used prefix is returned at the end.
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;

            // The record count comes first so a loader knows how many records follow. For a list
            // of three campaigns this writes 3, then the three records back to back.
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                CampaignSource source = sourcelist[i];

                // SourceVersion is the first value of every record. It is stored as an ordinary
                // value here, and nothing in this method changes the layout based on it.
                write(source.SourceVersion);
                write(source.CampaignID);
                write(source.StoryID);
                // Name is passed to write like the integer fields. The loaders in this class read
                // string fields back with rstring and integer fields with rint, so each value must
                // be read with the reader matching the write overload that produced it.
                write(source.Name);
                // A null list is written as a count of zero with no elements. A reader therefore
                // cannot tell a null list from an empty one, and the loaders here always produce
                // an empty list in that case.
                if (source.BattleList == null)
                {
                    write(0);
                }
                else
                {
                    // The count is read once into a local for the loop bound. The value written on
                    // the next line comes from Count again and is equal, since nothing modifies
                    // the list during the loop.
                    int battleCount = source.BattleList.Count;
                    write(source.BattleList.Count);
                    for (int j = 0; j < battleCount; ++ j)
                    {
                        // Battle entries are written one value each with no separator, so the
                        // count written just before is the only thing that tells a reader where
                        // this list ends.
                        write(source.BattleList[j]);
                    }
                }
                write(source.ZoneID);
                write(source.EnergyCost);
                write(source.RequireLevel);
                write(source.RequireCampaignID);
                // Each tag text entry contributes two values, Tag then Text. For example, two
                // entries are written as 2, tag1, text1, tag2, text2.
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                // Each reward item contributes four values in the order ItemID, Number, ValueType,
                // Group. This is the same order LoadSource_CopySource uses to read its
                // FirstWinRewardList.
                if (source.RewardItemList == null)
                {
                    write(0);
                }
                else
                {
                    int rewardItemCount = source.RewardItemList.Count;
                    write(source.RewardItemList.Count);
                    for (int j = 0; j < rewardItemCount; ++ j)
                    {
                        ItemReward reward = source.RewardItemList[j];

                        write(reward.ItemID);
                        write(reward.Number);
                        // An enum is stored as its underlying int. Renumbering the enum's members
                        // would change the meaning of data that has already been saved.
                        write((int)reward.ValueType);
                        write(reward.Group);
                    }
                }
                // Each game value is written as a pair: the type as an int, then the value. For
                // example, one entry becomes 1, type, value after the count.
                if (source.RewardValueList == null)
                {
                    write(0);
                }
                else
                {
                    int rewardValueCount = source.RewardValueList.Count;
                    write(source.RewardValueList.Count);
                    for (int j = 0; j < rewardValueCount; ++ j)
                    {
                        GameValue value = source.RewardValueList[j];

                        write((int)value.Type);
                        write(value.Value);
                    }
                }
                write(source.MaxHeroNumber);
                // RuleType is stored as an int between the hero count and the required-hero list,
                // so its position in the sequence is fixed.
                write((int)source.RuleType);
                if (source.RequireHeroList == null)
                {
                    write(0);
                }
                else
                {
                    int heroCount = source.RequireHeroList.Count;
                    write(source.RequireHeroList.Count);
                    for (int j = 0; j < heroCount; ++ j)
                    {
                        write(source.RequireHeroList[j]);
                    }
                }
                // Each enemy contributes four values: MobID, EliteType as an int, Level, then
                // Rarity as an int. This matches the CopyEnemy layout written and read by the copy
                // and daily copy methods below.
                if (source.EnemyList == null)
                {
                    write(0);
                }
                else
                {
                    int enemyCount = source.EnemyList.Count;
                    write(source.EnemyList.Count);
                    for (int j = 0; j < enemyCount; ++ j)
                    {
                        CopyEnemy enemy = source.EnemyList[j];

                        write(enemy.MobID);
                        write((int)enemy.EliteType);
                        write(enemy.Level);
                        write((int)enemy.Rarity);
                    }
                }
                // Each dialog contributes five values in the order DialogID, Type as an int, Talk,
                // Answer, Position.
                if (source.DialogList == null)
                {
                    write(0);
                }
                else
                {
                    int dialogCount = source.DialogList.Count;
                    write(source.DialogList.Count);
                    for (int j = 0; j < dialogCount; ++ j)
                    {
                        MapDialog dialog = source.DialogList[j];

                        write(dialog.DialogID);
                        write((int)dialog.Type);
                        write(dialog.Talk);
                        write(dialog.Answer);
                        write(dialog.Position);
                    }
                }
                write(source.RequirePetID);
                write(source.IsAlways);
                // Each special battle entry contributes only two values, RequireCampaignID and
                // BattleListStr. Whatever BattleListStr holds is passed to write as a single value
                // and is not expanded into a count-prefixed list.
                if (source.SpecialBattleList == null)
                {
                    write(0);
                }
                else
                {
                    int specialCount = source.SpecialBattleList.Count;
                    write(source.SpecialBattleList.Count);
                    for (int j = 0; j < specialCount; ++ j)
                    {
                        SpecialBattleList special = source.SpecialBattleList[j];

                        write(special.RequireCampaignID);
                        write(special.BattleListStr);
                    }
                }
                write(source.RewardReputationID);
                write(source.RewardReputationValue);
                write(source.MapPosTag);
                write(source.MapIcon);
                write((int)source.Type);
                write(source.RequireHasQuestID);
                write(source.NormalDropGroupID);
                // Each random chest contributes five values: Type as an int, Value1, Value2,
                // MinNumber, MaxNumber.
                if (source.RandomChestList == null)
                {
                    write(0);
                }
                else
                {
                    int chestCount = source.RandomChestList.Count;
                    write(source.RandomChestList.Count);
                    for (int j = 0; j < chestCount; ++ j)
                    {
                        RandomChest chest = source.RandomChestList[j];

                        write((int)chest.Type);
                        write(chest.Value1);
                        write(chest.Value2);
                        write(chest.MinNumber);
                        write(chest.MaxNumber);
                    }
                }
                write(source.MysticDropGroupID);
                write(source.MinHeroNumber);
                write(source.MinFighting);
                write(source.NPCID);
                // Each required quest entry is written as a single value after the count, in the
                // same form as the battle list earlier in the record.
                if (source.RequireCompleteQuestList == null)
                {
                    write(0);
                }
                else
                {
                    int questCount = source.RequireCompleteQuestList.Count;
                    write(source.RequireCompleteQuestList.Count);
                    for (int j = 0; j < questCount; ++ j)
                    {
                        write(source.RequireCompleteQuestList[j]);
                    }
                }
                write(source.AdvanceFighting);
                // Only ConfigStr is written for each include-role config. Any other member of
                // BasicRoleRequirementConfig is not part of the saved data.
                if (source.IncludeBasicRoleList == null)
                {
                    write(0);
                }
                else
                {
                    int includeRoleCount = source.IncludeBasicRoleList.Count;
                    write(source.IncludeBasicRoleList.Count);
                    for (int j = 0; j < includeRoleCount; ++ j)
                    {
                        BasicRoleRequirementConfig config = source.IncludeBasicRoleList[j];

                        write(config.ConfigStr);
                    }
                }
                // This is the last list of a record. Its elements are written directly, one value
                // each, and the next record, if any, starts right after them.
                if (source.RequireBasicRoleList == null)
                {
                    write(0);
                }
                else
                {
                    int requireRoleCount = source.RequireBasicRoleList.Count;
                    write(source.RequireBasicRoleList.Count);
                    for (int j = 0; j < requireRoleCount; ++ j)
                    {
                        write(source.RequireBasicRoleList[j]);
                    }
                }

            }

            // The result is sized to pos, the length of the data produced, and only that prefix of
            // the 12 MiB scratch array is copied. This is why the returned array can be much
            // shorter than the buffer.
            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);
            return datas;
        }

        /// <summary>
        /// Reads canteen hearth records in exactly the order SaveSource_CanteenHearthSource writes
        /// them: SourceVersion, CanteenHearthID, Name, then a count-prefixed queue list.
        /// </summary>
        public List<CanteenHearthSource> LoadSource_CanteenHearthSource(byte[] buf)
        {
            Reset();
            // buff is set to the caller's array itself, not a copy, so the caller's bytes are read
            // in place while the method runs.
            buff = buf;
            // Reading starts at the first byte of buf, where the record count written by the
            // matching save method sits.
            pos = 0;
            List<CanteenHearthSource> list = new List<CanteenHearthSource>();
            // n is the record count. If it is zero or negative, the loop body never runs and an
            // empty list is returned.
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                CanteenHearthSource item = null;
                CanteenHearthSource source = new CanteenHearthSource();
                source.SourceVersion = rint();
                source.CanteenHearthID = rint();
                source.Name = rstring();
                // The queue list is created before its count is read, so a record saved with a
                // null or empty list comes back with an empty list, never null.
                source.QueueList = new List<SystemQueueConfig>();
                // Each queue entry is four ints, read in the order Order, RequireLevel, RMB,
                // RequireTechID. For example, a count of 2 is followed by eight ints.
                int queueCount = rint();        
                for (int j = 0; j < queueCount; ++ j)
                {
                    SystemQueueConfig queueItem = null;
                    SystemQueueConfig queue = new SystemQueueConfig();
                    queue.Order = rint();
                    queue.RequireLevel = rint();
                    queue.RMB = rint();
                    queue.RequireTechID = rint();
                    queueItem = queue;
                    source.QueueList.Add(queueItem);
                }
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes canteen hearth records in the layout LoadSource_CanteenHearthSource reads. Every
        /// record is three scalars followed by the queue list.
        /// </summary>
        public byte[] SaveSource_CanteenHearthSource(List<CanteenHearthSource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                CanteenHearthSource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.CanteenHearthID);
                write(source.Name);
                // A null QueueList is written as count zero. After a save and load round trip it
                // becomes an empty list.
                if (source.QueueList == null)
                {
                    write(0);
                }
                else
                {
                    int queueCount = source.QueueList.Count;
                    write(source.QueueList.Count);
                    for (int j = 0; j < queueCount; ++ j)
                    {
                        SystemQueueConfig queue = source.QueueList[j];

                        write(queue.Order);
                        write(queue.RequireLevel);
                        write(queue.RMB);
                        write(queue.RequireTechID);
                    }
                }
            }

            // Only the pos bytes actually written are copied into the returned array.
            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads chapter records in the order SaveSource_ChapterSource writes them. Three
        /// count-prefixed lists are interleaved with scalars: copies, tag texts, then star rewards,
        /// followed by RequireQuestID last.
        /// </summary>
        public List<ChapterSource> LoadSource_ChapterSource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<ChapterSource> list = new List<ChapterSource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                ChapterSource item = null;
                ChapterSource source = new ChapterSource();
                source.SourceVersion = rint();
                source.ChapterID = rint();
                source.Name = rstring();
                source.Icon = rstring();
                // Each copy entry is three ints: CopyID, MapX, MapY. A count of 2 is followed by
                // six ints before Order is read.
                source.CopyList = new List<CopyData>();
                int copyCount = rint();        
                for (int j = 0; j < copyCount; ++ j)
                {
                    CopyData copyItem = null;
                    CopyData copy = new CopyData();
                    copy.CopyID = rint();
                    copy.MapX = rint();
                    copy.MapY = rint();
                    copyItem = copy;
                    source.CopyList.Add(copyItem);
                }
                source.Order = rint();
                source.ZoneID = rint();
                source.MusicID = rint();
                // Tag texts come in pairs of strings, Tag then Text, and both are read with
                // rstring.
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                // Each star reward is RequireStar, RewardID, then an int cast back to CopyType.
                // The cast reverses the (int) cast in the save method.
                source.StarRewardList = new List<ChapterStarReward>();
                int rewardCount = rint();        
                for (int j = 0; j < rewardCount; ++ j)
                {
                    ChapterStarReward rewardItem = null;
                    ChapterStarReward reward = new ChapterStarReward();
                    reward.RequireStar = rint();
                    reward.RewardID = rint();
                    reward.CopyType = (CopyType)rint();
                    rewardItem = reward;
                    source.StarRewardList.Add(rewardItem);
                }
                // RequireQuestID is the final value of a chapter record, so the next record's
                // SourceVersion follows it directly.
                source.RequireQuestID = rint();
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes chapter records in the layout LoadSource_ChapterSource reads. Name and Icon come
        /// before the copy list, and Order, ZoneID and MusicID come between the copy list and the
        /// text list.
        /// </summary>
        public byte[] SaveSource_ChapterSource(List<ChapterSource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                ChapterSource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.ChapterID);
                write(source.Name);
                write(source.Icon);
                // A null CopyList is written as count zero and is read back as an empty list.
                if (source.CopyList == null)
                {
                    write(0);
                }
                else
                {
                    int copyCount = source.CopyList.Count;
                    write(source.CopyList.Count);
                    for (int j = 0; j < copyCount; ++ j)
                    {
                        CopyData copy = source.CopyList[j];

                        write(copy.CopyID);
                        write(copy.MapX);
                        write(copy.MapY);
                    }
                }
                write(source.Order);
                write(source.ZoneID);
                write(source.MusicID);
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                if (source.StarRewardList == null)
                {
                    write(0);
                }
                else
                {
                    int rewardCount = source.StarRewardList.Count;
                    write(source.StarRewardList.Count);
                    for (int j = 0; j < rewardCount; ++ j)
                    {
                        ChapterStarReward reward = source.StarRewardList[j];

                        write(reward.RequireStar);
                        write(reward.RewardID);
                        // CopyType is stored as its underlying int, which the loader casts back.
                        write((int)reward.CopyType);
                    }
                }
                write(source.RequireQuestID);
            }

            // The returned array holds only the pos bytes used in the scratch buffer.
            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads collection records: SourceVersion, CollectionID, Name, Icon, a count-prefixed tag
        /// text list, then Rarity.
        /// </summary>
        public List<CollectionSource> LoadSource_CollectionSource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<CollectionSource> list = new List<CollectionSource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                CollectionSource item = null;
                CollectionSource source = new CollectionSource();
                source.SourceVersion = rint();
                source.CollectionID = rint();
                source.Name = rstring();
                source.Icon = rstring();
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                // Rarity is the last value of a collection record and is read as an int cast to
                // the enum, reversing the cast in SaveSource_CollectionSource.
                source.Rarity = (Rarity)rint();
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes collection records in the order LoadSource_CollectionSource reads them. With an
        /// empty sourcelist the output is just the zero count.
        /// </summary>
        public byte[] SaveSource_CollectionSource(List<CollectionSource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                CollectionSource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.CollectionID);
                write(source.Name);
                write(source.Icon);
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                // Rarity goes after the text list, so the text list's count must be correct for a
                // reader to find it.
                write((int)source.Rarity);
            }

            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads comment records: three leading values, a count-prefixed tag text list, then Type,
        /// InitialUp and CommentSourceID.
        /// </summary>
        public List<CommentSource> LoadSource_CommentSource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<CommentSource> list = new List<CommentSource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                CommentSource item = null;
                CommentSource source = new CommentSource();
                source.SourceVersion = rint();
                source.CommentID = rint();
                source.Name = rstring();
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                // Type is read as an int and cast to CommentType, matching the (int) cast in
                // SaveSource_CommentSource.
                source.Type = (CommentType)rint();
                source.InitialUp = rint();
                source.CommentSourceID = rint();
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes comment records in the order LoadSource_CommentSource reads them. Three scalars
        /// follow the text list.
        /// </summary>
        public byte[] SaveSource_CommentSource(List<CommentSource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                CommentSource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.CommentID);
                write(source.Name);
                // A null TextList is written as count zero and is loaded back as an empty list.
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                write((int)source.Type);
                write(source.InitialUp);
                write(source.CommentSourceID);
            }

            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads copy records, the widest layout in this class. Seven count-prefixed lists are
        /// interleaved with scalars, and QuestBattleList holds a nested count-prefixed list inside
        /// each of its entries. The order must match SaveSource_CopySource value for value.
        /// </summary>
        public List<CopySource> LoadSource_CopySource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<CopySource> list = new List<CopySource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                CopySource item = null;
                CopySource source = new CopySource();
                source.SourceVersion = rint();
                source.CopyID = rint();
                source.Name = rstring();
                source.Icon = rstring();
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                source.EnergyCost = rint();
                source.RequireCopyID = rint();
                // The drop list holds bare ints: a count, then that many ints, with
                // ItemDropGroupID read right after.
                source.DropItemList = new List<int>();
                int dropCount = rint();        
                for (int j = 0; j < dropCount; ++ j)
                {
                    source.DropItemList.Add(rint());
                }
                source.ItemDropGroupID = rint();
                // Each enemy is four values, MobID, EliteType, Level and Rarity, with the two enum
                // fields cast back from int.
                source.EnemyList = new List<CopyEnemy>();
                int enemyCount = rint();        
                for (int j = 0; j < enemyCount; ++ j)
                {
                    CopyEnemy enemyItem = null;
                    CopyEnemy enemy = new CopyEnemy();
                    enemy.MobID = rint();
                    enemy.EliteType = (EliteType)rint();
                    enemy.Level = rint();
                    enemy.Rarity = (Rarity)rint();
                    enemyItem = enemy;
                    source.EnemyList.Add(enemyItem);
                }
                // Each reward value is a type and value pair, so a count of 3 is followed by six
                // ints.
                source.RewardValueList = new List<GameValue>();
                int rewardValueCount = rint();        
                for (int j = 0; j < rewardValueCount; ++ j)
                {
                    GameValue valueItem = null;
                    GameValue value = new GameValue();
                    value.Type = (GameValueType)rint();
                    value.Value = rint();
                    valueItem = value;
                    source.RewardValueList.Add(valueItem);
                }
                source.BattleList = new List<int>();
                int battleCount = rint();        
                for (int j = 0; j < battleCount; ++ j)
                {
                    source.BattleList.Add(rint());
                }
                source.RewardReputationID = rint();
                source.RewardReputationValue = rint();
                source.Type = (CopyType)rint();
                // Each first-win reward is four values: ItemID, Number, ValueType and Group.
                source.FirstWinRewardList = new List<ItemReward>();
                int firstWinCount = rint();        
                for (int j = 0; j < firstWinCount; ++ j)
                {
                    ItemReward rewardItem = null;
                    ItemReward reward = new ItemReward();
                    reward.ItemID = rint();
                    reward.Number = rint();
                    reward.ValueType = (GameValueType)rint();
                    reward.Group = rint();
                    rewardItem = reward;
                    source.FirstWinRewardList.Add(rewardItem);
                }
                source.RootID = rint();
                // Each quest battle is its QuestID followed by its own count-prefixed battle list.
                // Reading entry j therefore depends on the inner count of every earlier entry.
                source.QuestBattleList = new List<QuestBattle>();
                int questBattleCount = rint();        
                for (int j = 0; j < questBattleCount; ++ j)
                {
                    QuestBattle questBattleItem = null;
                    QuestBattle questBattle = new QuestBattle();
                    questBattle.QuestID = rint();
                    // The inner list is created before its count is read, so a quest battle saved
                    // with a null or empty list loads with an empty list.
                    questBattle.BattleList = new List<int>();
                    int questBattleListCount = rint();        
                    for (int k = 0; k < questBattleListCount; ++ k)
                    {
                        questBattle.BattleList.Add(rint());
                    }
                    questBattleItem = questBattle;
                    source.QuestBattleList.Add(questBattleItem);
                }
                // The four scalars after the quest battles end the record. DisplayEnemyMobID,
                // DisplayEnemyScale, Order and AdvanceFighting must stay in this order to match
                // the save method.
                source.DisplayEnemyMobID = rint();
                source.DisplayEnemyScale = rint();
                source.Order = rint();
                source.AdvanceFighting = rint();
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes copy records in the layout LoadSource_CopySource reads. Any field added here
        /// needs a matching read in the same position there.
        /// </summary>
        public byte[] SaveSource_CopySource(List<CopySource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                CopySource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.CopyID);
                write(source.Name);
                write(source.Icon);
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                write(source.EnergyCost);
                write(source.RequireCopyID);
                // A null DropItemList is written as count zero, so the loader creates an empty
                // list for it.
                if (source.DropItemList == null)
                {
                    write(0);
                }
                else
                {
                    int dropCount = source.DropItemList.Count;
                    write(source.DropItemList.Count);
                    for (int j = 0; j < dropCount; ++ j)
                    {
                        write(source.DropItemList[j]);
                    }
                }
                write(source.ItemDropGroupID);
                if (source.EnemyList == null)
                {
                    write(0);
                }
                else
                {
                    int enemyCount = source.EnemyList.Count;
                    write(source.EnemyList.Count);
                    for (int j = 0; j < enemyCount; ++ j)
                    {
                        CopyEnemy enemy = source.EnemyList[j];

                        write(enemy.MobID);
                        write((int)enemy.EliteType);
                        write(enemy.Level);
                        write((int)enemy.Rarity);
                    }
                }
                if (source.RewardValueList == null)
                {
                    write(0);
                }
                else
                {
                    int rewardValueCount = source.RewardValueList.Count;
                    write(source.RewardValueList.Count);
                    for (int j = 0; j < rewardValueCount; ++ j)
                    {
                        GameValue value = source.RewardValueList[j];

                        write((int)value.Type);
                        write(value.Value);
                    }
                }
                if (source.BattleList == null)
                {
                    write(0);
                }
                else
                {
                    int battleCount = source.BattleList.Count;
                    write(source.BattleList.Count);
                    for (int j = 0; j < battleCount; ++ j)
                    {
                        write(source.BattleList[j]);
                    }
                }
                write(source.RewardReputationID);
                write(source.RewardReputationValue);
                // CopyType is stored as its underlying int, between the reputation values and the
                // first-win list.
                write((int)source.Type);
                if (source.FirstWinRewardList == null)
                {
                    write(0);
                }
                else
                {
                    int firstWinCount = source.FirstWinRewardList.Count;
                    write(source.FirstWinRewardList.Count);
                    for (int j = 0; j < firstWinCount; ++ j)
                    {
                        ItemReward reward = source.FirstWinRewardList[j];

                        write(reward.ItemID);
                        write(reward.Number);
                        write((int)reward.ValueType);
                        write(reward.Group);
                    }
                }
                write(source.RootID);
                // The nested lists are flattened depth first. For example, two quest battles where
                // the first has battles 5 and 6 and the second has a null list are written as 2,
                // questID1, 2, 5, 6, questID2, 0.
                if (source.QuestBattleList == null)
                {
                    write(0);
                }
                else
                {
                    int questBattleCount = source.QuestBattleList.Count;
                    write(source.QuestBattleList.Count);
                    for (int j = 0; j < questBattleCount; ++ j)
                    {
                        QuestBattle questBattle = source.QuestBattleList[j];

                        write(questBattle.QuestID);
                        // The null check is repeated per quest battle, because each entry's own
                        // BattleList may be null even when the outer list is not.
                        if (questBattle.BattleList == null)
                        {
                            write(0);
                        }
                        else
                        {
                            int questBattleListCount = questBattle.BattleList.Count;
                            write(questBattle.BattleList.Count);
                            for (int k = 0; k < questBattleListCount; ++ k)
                            {
                                write(questBattle.BattleList[k]);
                            }
                        }
                    }
                }
                write(source.DisplayEnemyMobID);
                write(source.DisplayEnemyScale);
                write(source.Order);
                write(source.AdvanceFighting);
            }

            // The returned array contains only the pos bytes written for all records.
            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads daily activity records. After three leading values come a tag text list, Icon,
        /// then objective, group, buff and period lists, RequireLevel, and a final reward list.
        /// Several list entries mix ints and strings, so each value must be read with the reader
        /// matching its type.
        /// </summary>
        public List<DailyActivitySource> LoadSource_DailyActivitySource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<DailyActivitySource> list = new List<DailyActivitySource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                DailyActivitySource item = null;
                DailyActivitySource source = new DailyActivitySource();
                source.SourceVersion = rint();
                source.DailyActivityID = rint();
                source.Name = rstring();
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                source.Icon = rstring();
                // Each objective is six values that alternate readers: Group, TriggerType cast
                // from int, TriggerValue, Code as a string, MaxStatus, and Param as a string.
                source.ObjectiveList = new List<Objective>();
                int objectiveCount = rint();        
                for (int j = 0; j < objectiveCount; ++ j)
                {
                    Objective objectiveItem = null;
                    Objective objective = new Objective();
                    objective.Group = rint();
                    objective.TriggerType = (ObjectiveTriggerType)rint();
                    objective.TriggerValue = rint();
                    objective.Code = rstring();
                    objective.MaxStatus = rint();
                    objective.Param = rstring();
                    objectiveItem = objective;
                    source.ObjectiveList.Add(objectiveItem);
                }
                // Each group is four ints: Group, RewardID, RequireLevel, RewardExp.
                source.GroupList = new List<DailyActivityGroup>();
                int groupCount = rint();        
                for (int j = 0; j < groupCount; ++ j)
                {
                    DailyActivityGroup groupItem = null;
                    DailyActivityGroup group = new DailyActivityGroup();
                    group.Group = rint();
                    group.RewardID = rint();
                    group.RequireLevel = rint();
                    group.RewardExp = rint();
                    groupItem = group;
                    source.GroupList.Add(groupItem);
                }
                // Each buff is six values: Type and CostType cast from ints, Level and CostValue,
                // Icon as a string, and EffectValue.
                source.BuffList = new List<DailyActivityBuff>();
                int buffCount = rint();        
                for (int j = 0; j < buffCount; ++ j)
                {
                    DailyActivityBuff buffItem = null;
                    DailyActivityBuff activityBuff = new DailyActivityBuff();
                    activityBuff.Type = (DailyActivityBuffType)rint();
                    activityBuff.Level = rint();
                    activityBuff.CostType = (GameValueType)rint();
                    activityBuff.CostValue = rint();
                    activityBuff.Icon = rstring();
                    activityBuff.EffectValue = rint();
                    buffItem = activityBuff;
                    source.BuffList.Add(buffItem);
                }
                // Each period is WeekMode cast from int, three ints for DayOfWeek, Month and
                // DayOfMonth, then Date as a string.
                source.PeriodList = new List<Period>();
                int periodCount = rint();        
                for (int j = 0; j < periodCount; ++ j)
                {
                    Period periodItem = null;
                    Period period = new Period();
                    period.WeekMode = (WeekMode)rint();
                    period.DayOfWeek = rint();
                    period.Month = rint();
                    period.DayOfMonth = rint();
                    period.Date = rstring();
                    periodItem = period;
                    source.PeriodList.Add(periodItem);
                }
                source.RequireLevel = rint();
                // Final rewards are three values each, ItemID, Number and ValueType, unlike
                // ItemReward which also stores Group. The two layouts are not interchangeable.
                source.FinalRewardList = new List<MaterialItem>();
                int finalRewardCount = rint();        
                for (int j = 0; j < finalRewardCount; ++ j)
                {
                    MaterialItem materialItem = null;
                    MaterialItem material = new MaterialItem();
                    material.ItemID = rint();
                    material.Number = rint();
                    material.ValueType = (GameValueType)rint();
                    materialItem = material;
                    source.FinalRewardList.Add(materialItem);
                }
                item = source;
                list.Add(item);
            }
            
            return list;
        }

        /// <summary>
        /// Writes daily activity records in the order LoadSource_DailyActivitySource reads them.
        /// Icon sits between the text list and the objective list, and RequireLevel sits between
        /// the period list and the final reward list.
        /// </summary>
        public byte[] SaveSource_DailyActivitySource(List<DailyActivitySource> sourcelist)
        {
            Reset();
            buff = new byte[12 * 1024 * 1024];
            int count = sourcelist.Count;
            write(count);
            for (int i = 0; i < count; ++ i)
            {
                DailyActivitySource source = sourcelist[i];

                write(source.SourceVersion);
                write(source.DailyActivityID);
                write(source.Name);
                if (source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int textCount = source.TextList.Count;
                    write(source.TextList.Count);
                    for (int j = 0; j < textCount; ++ j)
                    {
                        TagText tagText = source.TextList[j];

                        write(tagText.Tag);
                        write(tagText.Text);
                    }
                }
                write(source.Icon);
                // Each objective writes its two string fields, Code and Param, through write at
                // the same positions where the loader calls rstring.
                if (source.ObjectiveList == null)
                {
                    write(0);
                }
                else
                {
                    int objectiveCount = source.ObjectiveList.Count;
                    write(source.ObjectiveList.Count);
                    for (int j = 0; j < objectiveCount; ++ j)
                    {
                        Objective objective = source.ObjectiveList[j];

                        write(objective.Group);
                        write((int)objective.TriggerType);
                        write(objective.TriggerValue);
                        write(objective.Code);
                        write(objective.MaxStatus);
                        write(objective.Param);
                    }
                }
                if (source.GroupList == null)
                {
                    write(0);
                }
                else
                {
                    int groupCount = source.GroupList.Count;
                    write(source.GroupList.Count);
                    for (int j = 0; j < groupCount; ++ j)
                    {
                        DailyActivityGroup group = source.GroupList[j];

                        write(group.Group);
                        write(group.RewardID);
                        write(group.RequireLevel);
                        write(group.RewardExp);
                    }
                }
                if (source.BuffList == null)
                {
                    write(0);
                }
                else
                {
                    int buffCount = source.BuffList.Count;
                    write(source.BuffList.Count);
                    for (int j = 0; j < buffCount; ++ j)
                    {
                        DailyActivityBuff activityBuff = source.BuffList[j];

                        write((int)activityBuff.Type);
                        write(activityBuff.Level);
                        write((int)activityBuff.CostType);
                        write(activityBuff.CostValue);
                        write(activityBuff.Icon);
                        write(activityBuff.EffectValue);
                    }
                }
                // A null PeriodList is written as count zero, and RequireLevel follows
                // immediately.
                if (source.PeriodList == null)
                {
                    write(0);
                }
                else
                {
                    int periodCount = source.PeriodList.Count;
                    write(source.PeriodList.Count);
                    for (int j = 0; j < periodCount; ++ j)
                    {
                        Period period = source.PeriodList[j];

                        write((int)period.WeekMode);
                        write(period.DayOfWeek);
                        write(period.Month);
                        write(period.DayOfMonth);
                        write(period.Date);
                    }
                }
                write(source.RequireLevel);
                // Each material contributes three values, so a count of 2 is followed by six
                // values and then the next record.
                if (source.FinalRewardList == null)
                {
                    write(0);
                }
                else
                {
                    int finalRewardCount = source.FinalRewardList.Count;
                    write(source.FinalRewardList.Count);
                    for (int j = 0; j < finalRewardCount; ++ j)
                    {
                        MaterialItem material = source.FinalRewardList[j];

                        write(material.ItemID);
                        write(material.Number);
                        write((int)material.ValueType);
                    }
                }
            }

            // Only the pos bytes used are copied out of the scratch buffer.
            byte[] datas = new byte[pos];
            Buffer.BlockCopy(buff, 0, datas, 0, pos);

            return datas;
        }

        /// <summary>
        /// Reads daily copy records: SourceVersion, DailyCopyID, Name, a tag text list, three ints,
        /// drop, enemy and battle lists, AdvanceFighting, an open-weekday list, Type, then reward
        /// values. Every list is created even when its count is zero.
        /// </summary>
        public List<DailyCopySource> LoadSource_DailyCopySource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<DailyCopySource> list = new List<DailyCopySource>();
            int n = rint();
            for (int i = 0; i < n; ++ i)
            {
                DailyCopySource item = null;
                DailyCopySource source = new DailyCopySource();
                source.SourceVersion = rint();
                source.DailyCopyID = rint();
                source.Name = rstring();
                source.TextList = new List<TagText>();
                int textCount = rint();        
                for (int j = 0; j < textCount; ++ j)
                {
                    TagText textItem = null;
                    TagText tagText = new TagText();
                    tagText.Tag = rstring();
                    tagText.Text = rstring();
                    textItem = tagText;
                    source.TextList.Add(textItem);
                }
                source.EnergyCost = rint();
                source.RootID = rint();
                source.Level = rint();
                source.DropItemList = new List<int>();
                int dropCount = rint();        
                for (int j = 0; j < dropCount; ++ j)
                {
                    source.DropItemList.Add(rint());
                }
                source.ItemDropGroupID = rint();
                source.EnemyList = new List<CopyEnemy>();
                int enemyCount = rint();        
                for (int j = 0; j < enemyCount; ++ j)
                {
                    CopyEnemy enemyItem = null;
                    CopyEnemy enemy = new CopyEnemy();
                    enemy.MobID = rint();
                    enemy.EliteType = (EliteType)rint();
                    enemy.Level = rint();
                    enemy.Rarity = (Rarity)rint();
                    enemyItem = enemy;
                    source.EnemyList.Add(enemyItem);
                }
                source.BattleList = new List<int>();
                int battleCount = rint();        
                for (int j = 0; j < battleCount; ++ j)
                {
                    source.BattleList.Add(rint());
                }
                source.AdvanceFighting = rint();
                // OpenWeekDay is read as a count followed by that many bare ints. It appears
                // between AdvanceFighting and Type.
                source.OpenWeekDay = new List<int>();
                int weekDayCount = rint();        
                for (int j = 0; j < weekDayCount; ++ j)
                {
                    source.OpenWeekDay.Add(rint());
                }
                // Type is cast from int to DailyCopyType. The reward value list after it is the
                // last part of each record.
                source.Type = (DailyCopyType)rint();
                source.RewardValueList = new List<GameValue>();
                int rewardValueCount = rint();        
                for (int j = 0; j < rewardValueCount; ++ j)
                {
                    GameValue valueItem = null;
                    GameValue value = new GameValue();
                    value.Type = (GameValueType)rint();
                    value.Value = rint();
                    valueItem = value;
                    source.RewardValueList.Add(valueItem);
                }
                item = source;
                list.Add(item);
            }
            
            return list;
        }
    }
}

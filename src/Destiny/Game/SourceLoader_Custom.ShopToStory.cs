/*
 * Converts game configuration tables between lists of record objects and a flat binary stream,
 * with one reader for each record type and a writer for all of them except the story records.
 * Every method works on the shared `buff` byte array and the `pos` cursor. Each one calls `Reset`
 * first and then sets `buff` itself, so one call must finish before the next one starts on the
 * same instance. A stream starts with a record count, and each record follows as its fields in a
 * fixed order, with every nested list written as a count followed by its entries. A writer and its
 * matching reader must keep exactly the same field order and value kinds, or every value after the
 * first mismatch is read at the wrong offset.
 */
namespace Destiny.Game
{
    #region
    using Destiny.Framework;
    using System;
    using System.Collections.Generic;
    #endregion

    public partial class SourceLoader_Custom
    {
        /// <summary>
        /// Reads shop records from `buf` in the same order that `SaveSource_ShopSource` writes
        /// them. A shop holds a text list, a sale list, two int lists (refresh costs and refresh
        /// times), a dialog list and a reward list, each stored as a count followed by its entries.
        /// The result keeps the stream's order, and duplicate `ShopID` values are kept as separate
        /// entries. A stream whose leading count is 0 or negative gives an empty list, because the
        /// loop body never runs.
        /// </summary>
        public List<ShopSource> LoadSource_ShopSource(byte[] buf)
        {
            // `Reset` runs before `buff` and `pos` are assigned, so the reads below start at byte
            // 0 of the caller's array and not at any position left by an earlier call.
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<ShopSource> list = new List<ShopSource>();
            // This leading count decides how many shop records follow. For example, a value of 3
            // makes the loop read three complete records one after another.
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                ShopSource item = null;
                ShopSource source6 = new ShopSource();
                source6.SourceVersion = this.rint();
                source6.ShopID = this.rint();
                source6.Name = this.rstring();
                // The list is created even when the count that follows is 0. A loaded shop
                // therefore never has a null `TextList`, even if the saved object had null,
                // because the writer stores null as count 0.
                source6.TextList = new List<TagText>();
                // Each `TagText` takes two strings from the stream, Tag and then Text. A count of
                // 2 therefore consumes four strings before `RequireLevel` is read.
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source6.TextList.Add(text);
                }
                source6.RequireLevel = this.rint();
                source6.RequireVIPLevel = this.rint();
                source6.SaleList = new List<ShopItem>();
                int num4 = this.rint();
                for (int k = 0; k < num4; k++)
                {
                    ShopItem item2 = null;
                    ShopItem item3 = new ShopItem();
                    item3.ItemID = this.rint();
                    // The int is cast straight to `GameValueType` with no range check. A number
                    // that matches no named member still loads as an enum value holding that
                    // number.
                    item3.CostType = (GameValueType) this.rint();
                    item3.CostValue = this.rint();
                    item3.Chance = this.rint();
                    item3.RefreshIndex = this.rint();
                    item3.Number = this.rint();
                    item3.MinLevel = this.rint();
                    item3.MaxLevel = this.rint();
                    item3.DropGroupID = this.rint();
                    item3.ReputationID = this.rint();
                    item3.ReputationLevel = this.rint();
                    item3.Stack = this.rint();
                    item3.RequireRankingMatchGroup = this.rint();
                    item3.RequireGuildLevel = this.rint();
                    item3.CostItemID = this.rint();
                    // An item's StartTime and EndTime are strings in this layout, while the shop's
                    // own StartTime and EndTime further down are ints. They must be read with
                    // `rstring` and `rint` respectively to match what the writer emits.
                    item3.StartTime = this.rstring();
                    item3.EndTime = this.rstring();
                    item3.PayOffRatio = this.rint();
                    item2 = item3;
                    source6.SaleList.Add(item2);
                }
                // `DisplayType`, `RefreshType` and `RefreshCostType` are enums stored as ints, and
                // each is cast back here in the same sequence the writer uses.
                source6.DisplayType = (ShopDisplayType) this.rint();
                // `RefreshFactor` is the only double in the shop layout. It pairs with the
                // `write(double)` overload that the writer picks from the field's static type.
                source6.RefreshFactor = this.rdouble();
                source6.RefreshType = (ShopRefreshType) this.rint();
                source6.RefreshCostType = (GameValueType) this.rint();
                source6.RefreshCostValueList = new List<int>();
                // `num4` is reused for several later lists. Each reuse assigns a new count before
                // its loop, so an earlier value never leaks into a later list.
                num4 = this.rint();
                for (int m = 0; m < num4; m++)
                {
                    source6.RefreshCostValueList.Add(this.rint());
                }
                source6.RefreshInterval = this.rint();
                // `StartTime`, `EndTime` and `Duration` are plain ints here. Their unit is not set
                // by this method.
                source6.StartTime = this.rint();
                source6.EndTime = this.rint();
                source6.Duration = this.rint();
                source6.RefreshTimeList = new List<int>();
                num4 = this.rint();
                for (int n = 0; n < num4; n++)
                {
                    source6.RefreshTimeList.Add(this.rint());
                }
                source6.Icon = this.rstring();
                source6.DialogList = new List<ShopDialog>();
                num4 = this.rint();
                // Each dialog entry carries a single string, so a count of n consumes exactly n
                // strings.
                for (int num6 = 0; num6 < num4; num6++)
                {
                    ShopDialog dialog = null;
                    ShopDialog dialog2 = new ShopDialog();
                    dialog2.Dialog = this.rstring();
                    dialog = dialog2;
                    source6.DialogList.Add(dialog);
                }
                source6.SaleNumber = this.rint();
                source6.Type = (ShopType) this.rint();
                source6.UnlockQuestID = this.rint();
                source6.RefreshTimes = this.rint();
                // The field name `InitialiBuyNum` is used as it stands. It must match the property
                // on `ShopSource`.
                source6.InitialiBuyNum = this.rint();
                source6.AllBuyRewardList = new List<ItemReward>();
                num4 = this.rint();
                // Each reward takes four ints in the order ItemID, Number, ValueType, Group.
                // `ValueType` is cast back to `GameValueType`.
                for (int num7 = 0; num7 < num4; num7++)
                {
                    ItemReward reward = null;
                    ItemReward reward2 = new ItemReward();
                    reward2.ItemID = this.rint();
                    reward2.Number = this.rint();
                    reward2.ValueType = (GameValueType) this.rint();
                    reward2.Group = this.rint();
                    reward = reward2;
                    source6.AllBuyRewardList.Add(reward);
                }
                // `StartDate` and `EndDate` are the last two fields of a shop record. The next
                // `rint` after them belongs to the following shop, or the stream ends here if this
                // was the last one.
                source6.StartDate = this.rstring();
                source6.EndDate = this.rstring();
                item = source6;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes shop records in the layout that `LoadSource_ShopSource` reads: the record count
        /// first, then each shop's fields in a fixed order. A null nested list is written as count
        /// 0 with no entries, so it loads back as an empty list. The result holds only the bytes
        /// actually written.
        /// </summary>
        public byte[] SaveSource_ShopSource(List<ShopSource> sourcelist)
        {
            this.Reset();
            // The 0xc00000-byte (12,582,912-byte) scratch buffer is a working area. Only its first
            // `pos` bytes are copied into the returned array.
            this.buff = new byte[0xc00000];
            // A null `sourcelist` fails here on `.Count`. An empty list writes just a count of 0.
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                ShopSource source = sourcelist[i];
                // From here on, the order of `write` calls is the stream format. Moving, adding or
                // removing one call needs the same change at the matching place in
                // `LoadSource_ShopSource`.
                this.write(source.SourceVersion);
                this.write(source.ShopID);
                this.write(source.Name);
                // A null `TextList` becomes count 0. The reader then builds an empty list, so null
                // and empty look the same after a round trip.
                if (source.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    // The count is taken once and used as the loop bound, so the number written
                    // matches the number of entries that follow.
                    int num3 = source.TextList.Count;
                    this.write(source.TextList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        TagText text = source.TextList[j];
                        this.write(text.Tag);
                        this.write(text.Text);
                    }
                }
                this.write(source.RequireLevel);
                this.write(source.RequireVIPLevel);
                if (source.SaleList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source.SaleList.Count;
                    this.write(source.SaleList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        ShopItem item = source.SaleList[k];
                        this.write(item.ItemID);
                        // Enums are written as ints. The reader casts them back to the same enum
                        // types in the same positions.
                        this.write((int) item.CostType);
                        this.write(item.CostValue);
                        this.write(item.Chance);
                        this.write(item.RefreshIndex);
                        this.write(item.Number);
                        this.write(item.MinLevel);
                        this.write(item.MaxLevel);
                        this.write(item.DropGroupID);
                        this.write(item.ReputationID);
                        this.write(item.ReputationLevel);
                        this.write(item.Stack);
                        this.write(item.RequireRankingMatchGroup);
                        this.write(item.RequireGuildLevel);
                        this.write(item.CostItemID);
                        // The item's StartTime and EndTime are string fields, so the string
                        // overload of `write` is chosen, matching `rstring` on load.
                        this.write(item.StartTime);
                        this.write(item.EndTime);
                        this.write(item.PayOffRatio);
                    }
                }
                this.write((int) source.DisplayType);
                // The static type double selects the double overload of `write`. This must stay
                // paired with `rdouble` in the reader.
                this.write(source.RefreshFactor);
                this.write((int) source.RefreshType);
                this.write((int) source.RefreshCostType);
                if (source.RefreshCostValueList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source.RefreshCostValueList.Count;
                    this.write(source.RefreshCostValueList.Count);
                    for (int m = 0; m < num7; m++)
                    {
                        this.write(source.RefreshCostValueList[m]);
                    }
                }
                this.write(source.RefreshInterval);
                this.write(source.StartTime);
                this.write(source.EndTime);
                this.write(source.Duration);
                if (source.RefreshTimeList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num9 = source.RefreshTimeList.Count;
                    this.write(source.RefreshTimeList.Count);
                    for (int n = 0; n < num9; n++)
                    {
                        this.write(source.RefreshTimeList[n]);
                    }
                }
                this.write(source.Icon);
                if (source.DialogList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num11 = source.DialogList.Count;
                    this.write(source.DialogList.Count);
                    for (int num12 = 0; num12 < num11; num12++)
                    {
                        ShopDialog dialog = source.DialogList[num12];
                        this.write(dialog.Dialog);
                    }
                }
                this.write(source.SaleNumber);
                this.write((int) source.Type);
                this.write(source.UnlockQuestID);
                this.write(source.RefreshTimes);
                // The field name `InitialiBuyNum` is used as it stands. It must match the property
                // on `ShopSource`.
                this.write(source.InitialiBuyNum);
                if (source.AllBuyRewardList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num13 = source.AllBuyRewardList.Count;
                    this.write(source.AllBuyRewardList.Count);
                    for (int num14 = 0; num14 < num13; num14++)
                    {
                        ItemReward reward = source.AllBuyRewardList[num14];
                        this.write(reward.ItemID);
                        this.write(reward.Number);
                        this.write((int) reward.ValueType);
                        this.write(reward.Group);
                    }
                }
                // `StartDate` and `EndDate` close each shop record, as they do in the reader.
                this.write(source.StartDate);
                this.write(source.EndDate);
            }
            // The data is copied out to an array of exactly `pos` bytes. A list of 0 shops
            // therefore returns just the bytes of the leading count.
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads smithy records. Each one holds a name, two int settings, a text list, a list of
        /// shop group ids, reserve items and queue configs, in the order that
        /// `SaveSource_SmithySource` writes them. Every nested list in the result is non-null, and
        /// an empty count gives an empty list.
        /// </summary>
        public List<SmithySource> LoadSource_SmithySource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<SmithySource> list = new List<SmithySource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SmithySource item = null;
                SmithySource source6 = new SmithySource();
                source6.SourceVersion = this.rint();
                source6.SmithyID = this.rint();
                source6.Name = this.rstring();
                // `ShopRefreshTime` and `ShopRefreshCost` come before the text list here, unlike
                // shops, where text directly follows the name.
                source6.ShopRefreshTime = this.rint();
                source6.ShopRefreshCost = this.rint();
                source6.TextList = new List<TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source6.TextList.Add(text);
                }
                // The group ids are bare ints, one per entry, after their own count. `num2` is
                // reused as the count holder for each list.
                source6.ShopGroupList = new List<int>();
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    source6.ShopGroupList.Add(this.rint());
                }
                source6.ReserveItemList = new List<ReserveItem>();
                num2 = this.rint();
                // Each reserve item is eight values: ItemID, Duration, CostType (enum as int),
                // CostValue, DropGroupID, IsSpecial (bool), UseNumber and ForbidFast (bool).
                // `rbool` must line up with the writer's `write(bool)` calls.
                for (int m = 0; m < num2; m++)
                {
                    ReserveItem item2 = null;
                    ReserveItem item3 = new ReserveItem();
                    item3.ItemID = this.rint();
                    item3.Duration = this.rint();
                    item3.CostType = (GameValueType) this.rint();
                    item3.CostValue = this.rint();
                    item3.DropGroupID = this.rint();
                    item3.IsSpecial = this.rbool();
                    item3.UseNumber = this.rint();
                    item3.ForbidFast = this.rbool();
                    item2 = item3;
                    source6.ReserveItemList.Add(item2);
                }
                source6.QueueList = new List<SystemQueueConfig>();
                num2 = this.rint();
                // Queue configs close the smithy record with four ints each: Order, RequireLevel,
                // RMB and RequireTechID.
                for (int n = 0; n < num2; n++)
                {
                    SystemQueueConfig config = null;
                    SystemQueueConfig config2 = new SystemQueueConfig();
                    config2.Order = this.rint();
                    config2.RequireLevel = this.rint();
                    config2.RMB = this.rint();
                    config2.RequireTechID = this.rint();
                    config = config2;
                    source6.QueueList.Add(config);
                }
                item = source6;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes smithy records in the layout that `LoadSource_SmithySource` reads. Null nested
        /// lists are written as count 0.
        /// </summary>
        public byte[] SaveSource_SmithySource(List<SmithySource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                SmithySource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.SmithyID);
                this.write(source.Name);
                // These two ints must stay between the name and the text list to match the reader.
                this.write(source.ShopRefreshTime);
                this.write(source.ShopRefreshCost);
                if (source.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num3 = source.TextList.Count;
                    this.write(source.TextList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        TagText text = source.TextList[j];
                        this.write(text.Tag);
                        this.write(text.Text);
                    }
                }
                if (source.ShopGroupList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source.ShopGroupList.Count;
                    this.write(source.ShopGroupList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        this.write(source.ShopGroupList[k]);
                    }
                }
                if (source.ReserveItemList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source.ReserveItemList.Count;
                    this.write(source.ReserveItemList.Count);
                    for (int m = 0; m < num7; m++)
                    {
                        ReserveItem item = source.ReserveItemList[m];
                        this.write(item.ItemID);
                        this.write(item.Duration);
                        this.write((int) item.CostType);
                        this.write(item.CostValue);
                        this.write(item.DropGroupID);
                        // `IsSpecial` and `ForbidFast` use the bool overload of `write`. Their
                        // positions among the int fields must match the `rbool` calls on load.
                        this.write(item.IsSpecial);
                        this.write(item.UseNumber);
                        this.write(item.ForbidFast);
                    }
                }
                // The queue list is the last field of a smithy record. In the null case, writing 0
                // and using `continue` ends the record, which has the same effect as an else
                // branch.
                if (source.QueueList == null)
                {
                    this.write(0);
                    continue;
                }
                int num9 = source.QueueList.Count;
                this.write(source.QueueList.Count);
                for (int n = 0; n < num9; n++)
                {
                    SystemQueueConfig config = source.QueueList[n];
                    this.write(config.Order);
                    this.write(config.RequireLevel);
                    this.write(config.RMB);
                    this.write(config.RequireTechID);
                }
            }
            // The output array is sized to exactly the bytes written.
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads sound configuration records. Each one is an id, a name, a list of trigger configs
        /// (type, sound id, parameter string) and a list of battle-map sound entries (map path,
        /// sound id).
        /// </summary>
        public List<SoundConfigSource> LoadSource_SoundConfigSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<SoundConfigSource> list = new List<SoundConfigSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SoundConfigSource item = null;
                SoundConfigSource source2 = new SoundConfigSource();
                source2.SourceVersion = this.rint();
                source2.SoundConfigID = this.rint();
                source2.Name = this.rstring();
                source2.ConfigList = new List<SoundConfig>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    SoundConfig config = null;
                    SoundConfig config2 = new SoundConfig();
                    // The trigger type is cast from int to `SoundTriggerType` without validation.
                    config2.Type = (SoundTriggerType) this.rint();
                    config2.SoundID = this.rint();
                    // `Param` is read as a string. How it is interpreted depends on the trigger
                    // type in code outside this method.
                    config2.Param = this.rstring();
                    config = config2;
                    source2.ConfigList.Add(config);
                }
                source2.BattleMapConfigList = new List<BattleMapSoundConfig>();
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    BattleMapSoundConfig config3 = null;
                    BattleMapSoundConfig config4 = new BattleMapSoundConfig();
                    // A battle-map entry stores the path string before the sound id, and the
                    // writer must keep that order.
                    config4.MapPath = this.rstring();
                    config4.SoundID = this.rint();
                    config3 = config4;
                    source2.BattleMapConfigList.Add(config3);
                }
                item = source2;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes sound configuration records in the layout that `LoadSource_SoundConfigSource`
        /// reads. A null nested list is written as count 0.
        /// </summary>
        public byte[] SaveSource_SoundConfigSource(List<SoundConfigSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                SoundConfigSource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.SoundConfigID);
                this.write(source.Name);
                if (source.ConfigList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num3 = source.ConfigList.Count;
                    this.write(source.ConfigList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        SoundConfig config = source.ConfigList[j];
                        // The trigger type is written as an int, followed by the sound id and then
                        // the parameter string.
                        this.write((int) config.Type);
                        this.write(config.SoundID);
                        this.write(config.Param);
                    }
                }
                // The battle-map list closes the record. `continue` after writing 0 skips only
                // this list's entries and moves on to the next record.
                if (source.BattleMapConfigList == null)
                {
                    this.write(0);
                    continue;
                }
                int num5 = source.BattleMapConfigList.Count;
                this.write(source.BattleMapConfigList.Count);
                for (int k = 0; k < num5; k++)
                {
                    BattleMapSoundConfig config2 = source.BattleMapConfigList[k];
                    this.write(config2.MapPath);
                    this.write(config2.SoundID);
                }
            }
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads flat sound records with no nested lists. Each one is eight values: version, id,
        /// name, path, loop flag, volume, cue sheet and cue name.
        /// </summary>
        public List<SoundSource> LoadSource_SoundSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<SoundSource> list = new List<SoundSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SoundSource item = null;
                SoundSource source2 = new SoundSource();
                source2.SourceVersion = this.rint();
                source2.SoundID = this.rint();
                source2.Name = this.rstring();
                source2.SoundPath = this.rstring();
                // `IsLoop` is the record's one bool, and it sits between the path string and the
                // volume int.
                source2.IsLoop = this.rbool();
                source2.Volume = this.rint();
                source2.CueSheet = this.rstring();
                source2.CueName = this.rstring();
                item = source2;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes flat sound records in the layout that `LoadSource_SoundSource` reads. Because
        /// there are no lists, each record is always the same sequence of eight writes.
        /// </summary>
        public byte[] SaveSource_SoundSource(List<SoundSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                SoundSource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.SoundID);
                this.write(source.Name);
                this.write(source.SoundPath);
                this.write(source.IsLoop);
                this.write(source.Volume);
                this.write(source.CueSheet);
                this.write(source.CueName);
            }
            // The output array is sized to exactly the bytes written.
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads activity-collection records. Each one is a name, a text list, an icon and
        /// background string, a list of activity ids, a shop id, a list of special shop ids and an
        /// exchange item id.
        /// </summary>
        public List<SpecialActivityCollectionSource> LoadSource_SpecialActivityCollectionSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<SpecialActivityCollectionSource> list = new List<SpecialActivityCollectionSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SpecialActivityCollectionSource item = null;
                SpecialActivityCollectionSource source4 = new SpecialActivityCollectionSource();
                source4.SourceVersion = this.rint();
                source4.SpecialActivityCollectionID = this.rint();
                source4.Name = this.rstring();
                source4.TextList = new List<TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source4.TextList.Add(text);
                }
                source4.Icon = this.rstring();
                // The field name `BackgroudImage` is used as it stands. It must match the property
                // name on the record type.
                source4.BackgroudImage = this.rstring();
                source4.SpecialActivityList = new List<int>();
                // The activity ids are bare ints after their own count. `num2` is reused for this
                // count and the next one.
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    source4.SpecialActivityList.Add(this.rint());
                }
                // A single `ShopID` sits between the two int lists, so the two lists are not
                // adjacent in the stream.
                source4.ShopID = this.rint();
                source4.SpecialShopList = new List<int>();
                num2 = this.rint();
                for (int m = 0; m < num2; m++)
                {
                    source4.SpecialShopList.Add(this.rint());
                }
                source4.ExchangeItemID = this.rint();
                item = source4;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes activity-collection records in the layout that
        /// `LoadSource_SpecialActivityCollectionSource` reads. Each null int list is written as
        /// count 0.
        /// </summary>
        public byte[] SaveSource_SpecialActivityCollectionSource(List<SpecialActivityCollectionSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                SpecialActivityCollectionSource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.SpecialActivityCollectionID);
                this.write(source.Name);
                if (source.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num3 = source.TextList.Count;
                    this.write(source.TextList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        TagText text = source.TextList[j];
                        this.write(text.Tag);
                        this.write(text.Text);
                    }
                }
                this.write(source.Icon);
                this.write(source.BackgroudImage);
                if (source.SpecialActivityList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source.SpecialActivityList.Count;
                    this.write(source.SpecialActivityList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        this.write(source.SpecialActivityList[k]);
                    }
                }
                // `ShopID` is written between the two id lists, matching the reader's order.
                this.write(source.ShopID);
                if (source.SpecialShopList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source.SpecialShopList.Count;
                    this.write(source.SpecialShopList.Count);
                    for (int m = 0; m < num7; m++)
                    {
                        this.write(source.SpecialShopList[m]);
                    }
                }
                // `ExchangeItemID` ends each record. The next int written is the following
                // record's `SourceVersion`.
                this.write(source.ExchangeItemID);
            }
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads activity records, the most nested layout in this group. After the text list come
        /// objectives, groups and effects, and each effect carries its own inner list of strings,
        /// followed by five flags or enums and an icon. Every list, including each effect's
        /// `EffectValues`, is created non-null.
        /// </summary>
        public List<SpecialActivitySource> LoadSource_SpecialActivitySource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<SpecialActivitySource> list = new List<SpecialActivitySource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                SpecialActivitySource item = null;
                SpecialActivitySource source5 = new SpecialActivitySource();
                source5.SourceVersion = this.rint();
                source5.SpecialActivityID = this.rint();
                source5.Name = this.rstring();
                source5.TextList = new List<TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source5.TextList.Add(text);
                }
                source5.ObjectiveList = new List<Objective>();
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    // Each objective is six values: Group, TriggerType (enum as int),
                    // TriggerValue, Code (string), MaxStatus and Param (string).
                    Objective item2 = null;
                    Objective objective2 = new Objective();
                    objective2.Group = this.rint();
                    objective2.TriggerType = (ObjectiveTriggerType) this.rint();
                    objective2.TriggerValue = this.rint();
                    objective2.Code = this.rstring();
                    objective2.MaxStatus = this.rint();
                    objective2.Param = this.rstring();
                    item2 = objective2;
                    source5.ObjectiveList.Add(item2);
                }
                source5.GroupList = new List<SpecialActivityGroup>();
                num2 = this.rint();
                for (int m = 0; m < num2; m++)
                {
                    SpecialActivityGroup group = null;
                    // Each group entry is three ints: Group, RewardID and RankSize.
                    SpecialActivityGroup group2 = new SpecialActivityGroup();
                    group2.Group = this.rint();
                    group2.RewardID = this.rint();
                    group2.RankSize = this.rint();
                    group = group2;
                    source5.GroupList.Add(group);
                }
                source5.EffectList = new List<GameEffect>();
                num2 = this.rint();
                for (int n = 0; n < num2; n++)
                {
                    GameEffect effect = null;
                    GameEffect effect2 = new GameEffect();
                    effect2.Group = this.rint();
                    effect2.Order = this.rint();
                    effect2.EffectID = this.rint();
                    effect2.EffectValues = new List<string>();
                    // The inner count is read after Group, Order and EffectID. For example, an
                    // effect with 2 values consumes three ints, a count of 2 and two strings
                    // before the next effect starts.
                    int num4 = this.rint();
                    for (int num5 = 0; num5 < num4; num5++)
                    {
                        effect2.EffectValues.Add(this.rstring());
                    }
                    effect = effect2;
                    source5.EffectList.Add(effect);
                }
                // The fixed tail mixes bools and ints (IsRepeatable, MaxRewardNumber, IsDisplay,
                // Type, AutoReward, Icon, IsFromCollection), so each read must use the reader that
                // matches the writer's overload at that position.
                source5.IsRepeatable = this.rbool();
                source5.MaxRewardNumber = this.rint();
                source5.IsDisplay = this.rbool();
                source5.Type = (SpecialActivityType) this.rint();
                source5.AutoReward = this.rbool();
                source5.Icon = this.rstring();
                source5.IsFromCollection = this.rbool();
                item = source5;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes activity records in the layout that `LoadSource_SpecialActivitySource` reads.
        /// Null lists, including an effect's null `EffectValues`, are written as count 0.
        /// </summary>
        public byte[] SaveSource_SpecialActivitySource(List<SpecialActivitySource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                SpecialActivitySource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.SpecialActivityID);
                this.write(source.Name);
                if (source.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num3 = source.TextList.Count;
                    this.write(source.TextList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        TagText text = source.TextList[j];
                        this.write(text.Tag);
                        this.write(text.Text);
                    }
                }
                if (source.ObjectiveList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source.ObjectiveList.Count;
                    this.write(source.ObjectiveList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        Objective objective = source.ObjectiveList[k];
                        this.write(objective.Group);
                        // `TriggerType` is written as an int between `Group` and `TriggerValue`.
                        this.write((int) objective.TriggerType);
                        this.write(objective.TriggerValue);
                        this.write(objective.Code);
                        this.write(objective.MaxStatus);
                        this.write(objective.Param);
                    }
                }
                if (source.GroupList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num7 = source.GroupList.Count;
                    this.write(source.GroupList.Count);
                    for (int m = 0; m < num7; m++)
                    {
                        SpecialActivityGroup group = source.GroupList[m];
                        this.write(group.Group);
                        this.write(group.RewardID);
                        this.write(group.RankSize);
                    }
                }
                if (source.EffectList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num9 = source.EffectList.Count;
                    this.write(source.EffectList.Count);
                    for (int n = 0; n < num9; n++)
                    {
                        GameEffect effect = source.EffectList[n];
                        this.write(effect.Group);
                        this.write(effect.Order);
                        this.write(effect.EffectID);
                        // The inner list gets the same null-to-zero handling as the outer lists.
                        // This keeps the stream readable, because the reader always expects a
                        // count at this point.
                        if (effect.EffectValues == null)
                        {
                            this.write(0);
                        }
                        else
                        {
                            int num11 = effect.EffectValues.Count;
                            this.write(effect.EffectValues.Count);
                            for (int num12 = 0; num12 < num11; num12++)
                            {
                                this.write(effect.EffectValues[num12]);
                            }
                        }
                    }
                }
                // The bool overload is picked for IsRepeatable, IsDisplay, AutoReward and
                // IsFromCollection, and their places here must match the `rbool` calls on load.
                this.write(source.IsRepeatable);
                this.write(source.MaxRewardNumber);
                this.write(source.IsDisplay);
                this.write((int) source.Type);
                this.write(source.AutoReward);
                this.write(source.Icon);
                this.write(source.IsFromCollection);
            }
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads stone-group records. Each one is a name and a list of stones, where each stone
        /// entry is three ints: StoneID, Chance and Level.
        /// </summary>
        public List<StoneGroupSource> LoadSource_StoneGroupSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<StoneGroupSource> list = new List<StoneGroupSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                StoneGroupSource item = null;
                StoneGroupSource source3 = new StoneGroupSource();
                source3.SourceVersion = this.rint();
                source3.StoneGroupID = this.rint();
                source3.Name = this.rstring();
                // The stone list is always created, so a group saved with a null list loads with
                // an empty one.
                source3.StoneList = new List<RandomStone>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    RandomStone stone = null;
                    RandomStone stone2 = new RandomStone();
                    stone2.StoneID = this.rint();
                    stone2.Chance = this.rint();
                    stone2.Level = this.rint();
                    stone = stone2;
                    source3.StoneList.Add(stone);
                }
                item = source3;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes stone-group records in the layout that `LoadSource_StoneGroupSource` reads.
        /// </summary>
        public byte[] SaveSource_StoneGroupSource(List<StoneGroupSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                StoneGroupSource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.StoneGroupID);
                this.write(source.Name);
                // The stone list is the record's last field, so in the null case writing 0 and
                // using `continue` ends the record.
                if (source.StoneList == null)
                {
                    this.write(0);
                    continue;
                }
                int num3 = source.StoneList.Count;
                this.write(source.StoneList.Count);
                for (int j = 0; j < num3; j++)
                {
                    RandomStone stone = source.StoneList[j];
                    this.write(stone.StoneID);
                    this.write(stone.Chance);
                    this.write(stone.Level);
                }
            }
            // The output array is sized to exactly the bytes written.
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads stone records. Each one is a long run of mostly int and enum fields with two
        /// nested lists: text entries after `Type`, and traits (order, name, text) after `Chance`.
        /// The field sequence must match `SaveSource_StoneSource` exactly.
        /// </summary>
        public List<StoneSource> LoadSource_StoneSource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<StoneSource> list = new List<StoneSource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                StoneSource item = null;
                StoneSource source7 = new StoneSource();
                source7.SourceVersion = this.rint();
                source7.StoneID = this.rint();
                source7.Name = this.rstring();
                source7.Icon = this.rstring();
                // `Type`, `Rarity`, `EffectType`, `GearType`, `TempType` and `Property` are all
                // enums stored as ints and cast here without range checks.
                source7.Type = (StoneType) this.rint();
                source7.TextList = new List<TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source7.TextList.Add(text);
                }
                source7.AbilityID = this.rint();
                source7.Rarity = (Rarity) this.rint();
                source7.Cooldown = this.rint();
                source7.Fighting = this.rint();
                source7.EffectType = (StoneEffectType) this.rint();
                source7.DecomposeCoin = this.rint();
                source7.FragmentItemID = this.rint();
                source7.FragmentItemNumber = this.rint();
                source7.InnerCD = this.rint();
                source7.Chance = this.rint();
                source7.TraitList = new List<StoneTrait>();
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    StoneTrait trait = null;
                    // Each trait is Order (int) followed by two strings, TraitName and TraitText.
                    StoneTrait trait2 = new StoneTrait();
                    trait2.Order = this.rint();
                    trait2.TraitName = this.rstring();
                    trait2.TraitText = this.rstring();
                    trait = trait2;
                    source7.TraitList.Add(trait);
                }
                source7.GearType = (StoneGearType) this.rint();
                source7.PetID = this.rint();
                source7.GainEnergy = this.rint();
                source7.SoundID = this.rint();
                source7.Order = this.rint();
                source7.AbilityLevelRatio = this.rint();
                source7.FirstUpgradeLevel = this.rint();
                // `HasPassive` is the only bool in the stone record. It sits between
                // `FirstUpgradeLevel` and `TempType`.
                source7.HasPassive = this.rbool();
                source7.TempType = (StoneTempType) this.rint();
                source7.RootID = this.rint();
                source7.Property = (BattleProperty) this.rint();
                item = source7;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Writes stone records in the layout that `LoadSource_StoneSource` reads. Enums are
        /// written as ints, and null lists are written as count 0.
        /// </summary>
        public byte[] SaveSource_StoneSource(List<StoneSource> sourcelist)
        {
            this.Reset();
            this.buff = new byte[0xc00000];
            int count = sourcelist.Count;
            this.write(count);
            for (int i = 0; i < count; i++)
            {
                StoneSource source = sourcelist[i];
                this.write(source.SourceVersion);
                this.write(source.StoneID);
                this.write(source.Name);
                this.write(source.Icon);
                // `Type` is written before the text list, matching the reader's order of Icon,
                // Type and then the text count.
                this.write((int) source.Type);
                if (source.TextList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num3 = source.TextList.Count;
                    this.write(source.TextList.Count);
                    for (int j = 0; j < num3; j++)
                    {
                        TagText text = source.TextList[j];
                        this.write(text.Tag);
                        this.write(text.Text);
                    }
                }
                this.write(source.AbilityID);
                this.write((int) source.Rarity);
                this.write(source.Cooldown);
                this.write(source.Fighting);
                this.write((int) source.EffectType);
                this.write(source.DecomposeCoin);
                this.write(source.FragmentItemID);
                this.write(source.FragmentItemNumber);
                this.write(source.InnerCD);
                this.write(source.Chance);
                if (source.TraitList == null)
                {
                    this.write(0);
                }
                else
                {
                    int num5 = source.TraitList.Count;
                    this.write(source.TraitList.Count);
                    for (int k = 0; k < num5; k++)
                    {
                        StoneTrait trait = source.TraitList[k];
                        this.write(trait.Order);
                        this.write(trait.TraitName);
                        this.write(trait.TraitText);
                    }
                }
                // The fields after the trait list must stay in this order: GearType, PetID,
                // GainEnergy, SoundID, Order, AbilityLevelRatio, FirstUpgradeLevel, HasPassive,
                // TempType, RootID, Property.
                this.write((int) source.GearType);
                this.write(source.PetID);
                this.write(source.GainEnergy);
                this.write(source.SoundID);
                this.write(source.Order);
                this.write(source.AbilityLevelRatio);
                this.write(source.FirstUpgradeLevel);
                this.write(source.HasPassive);
                this.write((int) source.TempType);
                this.write(source.RootID);
                this.write((int) source.Property);
            }
            // The output array is sized to exactly the bytes written.
            byte[] dst = new byte[this.pos];
            Buffer.BlockCopy(this.buff, 0, dst, 0, this.pos);
            return dst;
        }

        /// <summary>
        /// Reads story records. Each one has two ids, a name, a text list, a battle id and a list
        /// of steps. Each step is a type, a list of strings, a flag and a comment.
        /// </summary>
        public List<StorySource> LoadSource_StorySource(byte[] buf)
        {
            this.Reset();
            this.buff = buf;
            this.pos = 0;
            List<StorySource> list = new List<StorySource>();
            int num = this.rint();
            for (int i = 0; i < num; i++)
            {
                StorySource item = null;
                StorySource source6 = new StorySource();
                source6.SourceVersion = this.rint();
                source6.StoryID = this.rint();
                // `StoryExID` is read right after `StoryID`, before the name, so the first three
                // values of a record are ints.
                source6.StoryExID = this.rint();
                source6.Name = this.rstring();
                source6.TextList = new List<TagText>();
                int num2 = this.rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText text = null;
                    TagText text2 = new TagText();
                    text2.Tag = this.rstring();
                    text2.Text = this.rstring();
                    text = text2;
                    source6.TextList.Add(text);
                }
                source6.BattleID = this.rint();
                source6.StepList = new List<Step>();
                num2 = this.rint();
                for (int k = 0; k < num2; k++)
                {
                    Step step = null;
                    Step step2 = new Step();
                    // The step type is cast from int to `StepType` without validation.
                    step2.Type = (StepType) this.rint();
                    step2.ListData = new List<string>();
                    // Each step's `ListData` is a count followed by that many strings. A step with
                    // a count of 0 still gets an empty, non-null list.
                    int num4 = this.rint();
                    for (int m = 0; m < num4; m++)
                    {
                        step2.ListData.Add(this.rstring());
                    }
                    // `WithNext` and `Comment` come after the step's string list, so they can only
                    // be located once that whole list has been read.
                    step2.WithNext = this.rbool();
                    step2.Comment = this.rstring();
                    step = step2;
                    source6.StepList.Add(step);
                }
                item = source6;
                list.Add(item);
            }
            return list;
        }
    }
}

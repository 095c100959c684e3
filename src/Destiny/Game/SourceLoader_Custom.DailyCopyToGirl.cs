/*
 * Converts lists of game data records to and from a flat binary stream, with one Save or Load
 * method per record kind. Every method uses the class's shared buff array, pos cursor and the
 * write, rint, rstring, rfloat and rdouble primitives. A Save call resets state, writes into a
 * fresh 12 MB scratch array and returns a copy trimmed to the first pos bytes. A Load call resets
 * state, points buff at the caller's bytes and reads from offset 0. The stream is a record count
 * followed by each record's fields in statement order; nested lists are written as a count then
 * their items, and enums are stored as ints. Because buff and pos are shared, calls on one
 * instance must not overlap.
 */
using System;
using System.Collections.Generic;
using Destiny.Framework;
using UnityEngine;
namespace Destiny.Game
{
    public partial class SourceLoader_Custom
    {
        //***注意 以下读写要完全一致

        #region DailyCopySource
        //以下为二进制
        public byte[] SaveSource_DailyCopySource(List<DailyCopySource> sourcelist)
        {
            // The final trim treats bytes 0 to pos-1 as the whole output. This method does not set
            // pos to 0 itself, so it depends on the cursor being at the start after Reset.
            Reset();
            // Each call gets a fresh scratch array of 12 × 1024 × 1024 = 12,582,912 bytes. Only
            // the written prefix is copied out, so the unused tail goes nowhere.
            buff = new byte[1024 * 1024 * 12];
         
            int num = sourcelist.Count;

            // The record count comes first so a reader knows how many records to rebuild. An empty
            // source list produces a stream holding only this single 0.
            write(num);
            for (int i = 0; i < num; i++)
            {
                DailyCopySource _source = sourcelist[i];
                // From here on, field order is the contract with the reading side. Values carry no
                // tags and are read back by position, so a swapped, added or skipped field shifts
                // every later value of this record and of all the records after it.
                write(_source.SourceVersion);
                write(_source.DailyCopyID);
                write(_source.Name);

                // A null list is written as count 0, which is the same bytes as an empty list. A
                // loader that builds its lists fresh, as the loaders below do, therefore gets back
                // an empty list rather than null.
                if(_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    // The count is written once and then exactly that many Tag/Text string pairs
                    // follow. For example, two entries give 2, tag1, text1, tag2, text2.
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }

                // These three scalars sit between TextList and DropItemList in the stream, so a
                // reader must take them after the text pairs and before the drop count.
                write(_source.EnergyCost);
                write(_source.RootID);
                write(_source.Level);

                if (_source.DropItemList == null)
                {
                    write(0);
                }
                else
                {
                    int numItemList = _source.DropItemList.Count;
                    // Each drop entry takes a single write call, and the element's static type
                    // picks the write overload. A reader must consume the same encoding per entry.
                    write(_source.DropItemList.Count);
                    for (int jj = 0; jj < numItemList; jj++)
                    {
                        write(_source.DropItemList[jj]);
                    }
                }

                // ItemDropGroupID is written after the drop list, not inside it.
                write(_source.ItemDropGroupID);

                if (_source.EnemyList == null)
                {
                    write(0);
                }
                else
                {
                    int numEnemyList = _source.EnemyList.Count;
                    // Each enemy occupies four values in the order MobID, EliteType, Level,
                    // Rarity. A list of three enemies is therefore a count of 3 followed by twelve
                    // values.
                    write(_source.EnemyList.Count);
                    for (int jjj = 0; jjj < numEnemyList; jjj++)
                    {
                        CopyEnemy _copyenemy = _source.EnemyList[jjj];
                        write(_copyenemy.MobID);
                        // EliteType and Rarity are cast to int so they travel as plain integers.
                        // The reading side has to cast them back to their enum types in the same
                        // positions.
                        write((int)_copyenemy.EliteType);
                        write(_copyenemy.Level);
                        write((int)_copyenemy.Rarity);
                    }
                }

                if (_source.BattleList == null)
                {
                    write(0);
                }
                else
                {
                    int numBattleList = _source.BattleList.Count;
                    // The BattleList entries follow the enemy block directly, each written with
                    // one write call after the count.
                    write(_source.BattleList.Count);
                    for (int jjjj = 0; jjjj < numBattleList; jjjj++)
                    {
                        write(_source.BattleList[jjjj]);
                    }
                }

                // This single value separates BattleList from OpenWeekDay. Moving it would
                // misalign both lists for any reader.
                write(_source.AdvanceFighting);

                if (_source.OpenWeekDay == null)
                {
                    write(0);
                }
                else
                {
                    int numweekday = _source.OpenWeekDay.Count;
                    write(_source.OpenWeekDay.Count);
                    // This loop reuses the counter name jjjj. Each loop's counter is scoped to its
                    // own for statement, so there is no clash with the BattleList loop.
                    for (int jjjj = 0; jjjj < numweekday; jjjj++)
                    {
                        write(_source.OpenWeekDay[jjjj]);
                    }
                }

                // Type is stored as its integer value, between the weekday list and the reward
                // list.
                write((int)_source.Type);

                if (_source.RewardValueList == null)
                {
                    write(0);
                }
                else
                {
                    int numrewardValueList = _source.RewardValueList.Count;
                    write(_source.RewardValueList.Count);
                    for (int jjjj = 0; jjjj < numrewardValueList; jjjj++)
                    {
                        GameValue _gamevalue = _source.RewardValueList[jjjj];
                        // Each reward is a pair: Type as int, then Value. Two rewards give 2,
                        // type1, value1, type2, value2.
                        write((int)_gamevalue.Type);
                        write(_gamevalue.Value);
                    }
                }
            }
            // Only the bytes actually written are returned. If the records took N bytes, the
            // caller receives an N-byte array instead of the 12,582,912-byte scratch buffer.
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region DialogueImgSource
        //以下为二进制
        public List<DialogueImgSource> LoadSource_DialogueImgSource(byte[] buf)
        {

            Reset();
            // The caller's array is used in place as the read buffer, not copied, so it must not
            // change while this method runs.
            buff = buf;
            // The cursor is set to the first byte explicitly so that reading begins at the record
            // count, whatever state Reset leaves.
            pos = 0;
            List<DialogueImgSource> _retlist = new List<DialogueImgSource>();
            
            // This count decides how many records are read. Each pass of the loop consumes exactly
            // one record's worth of values in save order.
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                DialogueImgSource ret = null;
                // Every record gets a new object, so no two entries in the returned list share
                // state.
                DialogueImgSource _source = new DialogueImgSource();
                _source.SourceVersion = rint();
                _source.ImgID = rint();
                _source.Name = rstring();
                _source.MobID = rint();
                // The component list is created even when its count is 0. A record saved with a
                // null list comes back with an empty list.
                _source.ListComponent = new List<DialogueImgComponent>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    DialogueImgComponent d = null;
                    d = new DialogueImgComponent();
                    d.Name = rstring();
                    d.Path = rstring();
                    // PosX and PosY are read with rfloat, so the save side must write them with
                    // the float encoding, in the order X then Y.
                    d.PosX = rfloat();
                    d.PosY = rfloat();
                    _source.ListComponent.Add(d);
                }
                // ImgSeq is the last field of a record and comes after the component list. The
                // next record's SourceVersion starts right after it.
                _source.ImgSeq = rint();
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes the same layout LoadSource_DialogueImgSource reads: SourceVersion, ImgID, Name,
        /// MobID, a count-prefixed list of Name/Path/PosX/PosY components, then ImgSeq. Its output
        /// loads back field for field.
        /// </summary>
        public byte[] SaveSource_DialogueImgSource(List<DialogueImgSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;

            write(num);
            for (int i = 0; i < num; i++)
            {
                DialogueImgSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.ImgID);
                write(_source.Name);
                write(_source.MobID);    
                // A null component list becomes count 0. It reloads as an empty list, not null.
                if (_source.ListComponent == null)
                {
                    write(0);
                }
                else
                {
                    int numListComponent = _source.ListComponent.Count;
                    write(_source.ListComponent.Count);
                    for (int j = 0; j < numListComponent; j++)
                    {
                        DialogueImgComponent _component = _source.ListComponent[j];
                        write(_component.Name);
                        write(_component.Path);
                        write(_component.PosX);
                        write(_component.PosY);
                    }
                }
                // ImgSeq must stay after the component loop to match the read order in
                // LoadSource_DialogueImgSource.
                write(_source.ImgSeq);
            }
            // The result is trimmed to pos bytes, as in the other Save methods.
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region EffectSource
        //以下为二进制
        public List<EffectSource> LoadSource_EffectSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<EffectSource> _retlist = new List<EffectSource>();
            
            // One record per iteration, read in the order SourceVersion, EffectID, Name,
            // MethodName, then the MethodValues strings.
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                EffectSource ret = null;
                EffectSource _source = new EffectSource();
                _source.SourceVersion = rint();
                _source.EffectID = rint();
                _source.Name = rstring();
                _source.MethodName = rstring();
                // The count is read before the list is created. Only the read order matters, not
                // the order of these two statements. Two values such as a name and a number string
                // appear as 2 followed by both strings.
                int num2 = rint();
                _source.MethodValues = new List<string>();
                for (int j = 0; j < num2; j++)
                {
                    _source.MethodValues.Add(rstring());
                }

                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Mirrors LoadSource_EffectSource: four scalar fields, then MethodValues as a count
        /// followed by that many strings.
        /// </summary>
        public byte[] SaveSource_EffectSource(List<EffectSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                EffectSource _source = sourcelist[i];

                write(_source.SourceVersion);
                write(_source.EffectID);
                write(_source.Name);
                write(_source.MethodName);
                // A missing MethodValues list is written as 0 strings, so reloading it yields an
                // empty list.
                if (_source.MethodValues == null)
                {
                    write(0);
                }
                else
                {
                    int numMethodValues = _source.MethodValues.Count;
                    write(_source.MethodValues.Count);
                    for (int j = 0; j < numMethodValues; j++)
                    {
                        write(_source.MethodValues[j]);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region EnchantStoneSource
        //以下为二进制
        public List<EnchantStoneSource> LoadSource_EnchantStoneSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<EnchantStoneSource> _retlist = new List<EnchantStoneSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                EnchantStoneSource ret = null;
                EnchantStoneSource _source = new EnchantStoneSource();
                _source.SourceVersion = rint();
                _source.EnchantStoneID = rint();
                _source.Name = rstring();
                // Each rank attribute uses five values: Type as int, Value and PercentageValue as
                // doubles, then Flag and Rank as ints. The same five-value layout appears in
                // EquipSource's two attribute lists.
                _source.RankAttributeList = new List<RankAttributeValue>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    RankAttributeValue d = null;
                    d = new RankAttributeValue();
                    // The stored integer is cast straight to AttributeType. Whatever number was
                    // saved becomes the enum value without any range check here.
                    d.Type = (AttributeType)rint();
                    d.Value = rdouble();
                    d.PercentageValue = rdouble();
                    d.Flag = rint();
                    d.Rank = rint();
                    _source.RankAttributeList.Add(d);
                }
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes the layout LoadSource_EnchantStoneSource reads: SourceVersion, EnchantStoneID,
        /// Name, then the count-prefixed five-value rank attributes.
        /// </summary>
        public byte[] SaveSource_EnchantStoneSource(List<EnchantStoneSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                EnchantStoneSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.EnchantStoneID);
                write(_source.Name);
                if (_source.RankAttributeList == null)
                {
                    write(0);
                }
                else
                {
                    int numRankAttributeList = _source.RankAttributeList.Count;
                    write(_source.RankAttributeList.Count);
                    for (int j = 0; j < numRankAttributeList; j++)
                    {
                        RankAttributeValue _rankattributelist = _source.RankAttributeList[j];
                        // Type goes first as an int, followed by the two doubles. The reader uses
                        // rdouble for Value and PercentageValue, so these must use the double
                        // encoding.
                        write((int)_rankattributelist.Type);
                        write(_rankattributelist.Value);
                        write(_rankattributelist.PercentageValue);
                        write(_rankattributelist.Flag);
                        write(_rankattributelist.Rank);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region EquipSource
        //以下为二进制
        public List<EquipSource> LoadSource_EquipSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<EquipSource> _retlist = new List<EquipSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                EquipSource ret = null;
                EquipSource _source = new EquipSource();
                _source.SourceVersion = rint();
                _source.EquipID = rint();
                _source.Name = rstring();
                // The local count names (num6, num2, num3, num4, num5) do not follow stream order.
                // The stream order is the statement order: TextList, RequireBasicRoleList,
                // BaseAttributeList, GrowthAttributeList, four scalars, StarUpMaterialItemList,
                // RarityType.
                _source.TextList = new List<TagText>();
                int num6 = rint();
                for (int j = 0; j < num6; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                // RequireBasicRoleList is a count followed by that many ints read with rint.
                _source.RequireBasicRoleList = new List<int>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    _source.RequireBasicRoleList.Add(rint());
                }
                // BaseAttributeList and GrowthAttributeList use the identical five-value record.
                // The only difference is which list each block fills, so their relative order must
                // match the save side.
                _source.BaseAttributeList = new List<RankAttributeValue>();
                int num3 = rint();
                for (int j = 0; j < num3; j++)
                {
                    RankAttributeValue d = null;
                    d = new RankAttributeValue();
                    d.Type = (AttributeType)rint();
                    d.Value = rdouble();
                    d.PercentageValue = rdouble();
                    d.Flag = rint();
                    d.Rank = rint();
                    _source.BaseAttributeList.Add(d);
                }
                _source.GrowthAttributeList = new List<RankAttributeValue>();
                int num4 = rint();
                for (int j = 0; j < num4; j++)
                {
                    RankAttributeValue d = null;
                    d = new RankAttributeValue();
                    d.Type = (AttributeType)rint();
                    d.Value = rdouble();
                    d.PercentageValue = rdouble();
                    d.Flag = rint();
                    d.Rank = rint();
                    _source.GrowthAttributeList.Add(d);
                }
                // MaxStar, EquipBasicPosition, EquipType and Icon come between the attribute lists
                // and the material list. The two enums are read as ints and cast back.
                _source.MaxStar = rint();
                _source.EquipBasicPosition = (EquipBasicPosition)rint();
                _source.EquipType = (EquipType)rint();
                _source.Icon = rstring();
                // Each star-up material uses four values: ItemID, Number, ValueType as int, Group.
                // Three materials therefore give a count of 3 followed by twelve values.
                _source.StarUpMaterialItemList = new List<ItemReward>();
                int num5 = rint();
                for (int j = 0; j < num5; j++)
                {
                    ItemReward d = null;
                    d = new ItemReward();
                    d.ItemID = rint();
                    d.Number = rint();
                    d.ValueType = (GameValueType)rint();
                    d.Group = rint();
                    _source.StarUpMaterialItemList.Add(d);
                }
                // RarityType is the final field of an equip record, read as an int and cast to
                // EquipRarityType.
                _source.RarityType = (EquipRarityType)rint();
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes EquipSource records in exactly the order LoadSource_EquipSource reads them. Every
        /// list is count-prefixed, and a null list becomes count 0.
        /// </summary>
        public byte[] SaveSource_EquipSource(List<EquipSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                EquipSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.EquipID);
                write(_source.Name);
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
                if (_source.RequireBasicRoleList == null)
                {
                    write(0);
                }
                else
                {
                    int numRequireBasicRoleList = _source.RequireBasicRoleList.Count;
                    write(_source.RequireBasicRoleList.Count);
                    for (int j = 0; j < numRequireBasicRoleList; j++)
                    {
                        // Each required role is written with one write call. The loader reads
                        // these back with rint, so they must use the int encoding.
                        write(_source.RequireBasicRoleList[j]);
                    }
                }
                if (_source.BaseAttributeList == null)
                {
                    write(0);
                }
                else
                {
                    int numBaseAttributeList = _source.BaseAttributeList.Count;
                    write(_source.BaseAttributeList.Count);
                    for (int j = 0; j < numBaseAttributeList; j++)
                    {
                        RankAttributeValue _baseattributelist = _source.BaseAttributeList[j];
                        write((int)_baseattributelist.Type);
                        write(_baseattributelist.Value);
                        write(_baseattributelist.PercentageValue);
                        write(_baseattributelist.Flag);
                        write(_baseattributelist.Rank);
                    }
                }
                if (_source.GrowthAttributeList == null)
                {
                    write(0);
                }
                else
                {
                    int numGrowthAttributeList = _source.GrowthAttributeList.Count;
                    write(_source.GrowthAttributeList.Count);
                    for (int j = 0; j < numGrowthAttributeList; j++)
                    {
                        RankAttributeValue _growthattributelist = _source.GrowthAttributeList[j];
                        write((int)_growthattributelist.Type);
                        write(_growthattributelist.Value);
                        write(_growthattributelist.PercentageValue);
                        write(_growthattributelist.Flag);
                        write(_growthattributelist.Rank);
                    }
                }
                // These four scalars must stay between GrowthAttributeList and
                // StarUpMaterialItemList to match the load order.
                write(_source.MaxStar);
                write((int)_source.EquipBasicPosition);
                write((int)_source.EquipType);
                write(_source.Icon);
                if (_source.StarUpMaterialItemList == null)
                {
                    write(0);
                }
                else
                {
                    int numStarUpMaterialItemList = _source.StarUpMaterialItemList.Count;
                    write(_source.StarUpMaterialItemList.Count);
                    for (int j = 0; j < numStarUpMaterialItemList; j++)
                    {
                        ItemReward _starupmaterialitemlist = _source.StarUpMaterialItemList[j];
                        write(_starupmaterialitemlist.ItemID);
                        write(_starupmaterialitemlist.Number);
                        write((int)_starupmaterialitemlist.ValueType);
                        write(_starupmaterialitemlist.Group);
                    }
                }
                // RarityType is written last, after the material list.
                write((int)_source.RarityType);
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region ExpSource
        //以下为二进制
        public List<ExpSource> LoadSource_ExpSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<ExpSource> _retlist = new List<ExpSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                ExpSource ret = null;
                ExpSource _source = new ExpSource();
                _source.SourceVersion = rint();
                _source.ExpID = rint();
                _source.Name = rstring();
                // Type precedes the level table. The table is a count followed by LevelExp triples
                // of Level, CurrentLevelValue and TotalValue, all ints.
                _source.Type = (ExpType)rint();
               _source.ExpTable = new List<LevelExp>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    LevelExp d = null;
                    d = new LevelExp();
                    d.Level = rint();
                    d.CurrentLevelValue = rint();
                    d.TotalValue = rint();
                    // Entries are added in stream order, so the table keeps the order it was saved
                    // in. No sorting by Level happens here.
                    _source.ExpTable.Add(d);
                }
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Mirrors LoadSource_ExpSource: SourceVersion, ExpID, Name, Type as int, then the
        /// count-prefixed triples.
        /// </summary>
        public byte[] SaveSource_ExpSource(List<ExpSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                ExpSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.ExpID);
                write(_source.Name);
                write((int)_source.Type);
                if (_source.ExpTable == null)
                {
                    write(0);
                }
                else
                {
                    int numExpTable = _source.ExpTable.Count;
                    write(_source.ExpTable.Count);
                    for (int j = 0; j < numExpTable; j++)
                    {
                        LevelExp _exptable = _source.ExpTable[j];
                        // Level, CurrentLevelValue and TotalValue are written in the order the
                        // loader reads them with three rint calls.
                        write(_exptable.Level);
                        write(_exptable.CurrentLevelValue);
                        write(_exptable.TotalValue);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region ExploreSource
        public List<ExploreSource> LoadSource_ExploreSource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<ExploreSource> _retlist = new List<ExploreSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                ExploreSource ret = null;
                ExploreSource _source = new ExploreSource();
                _source.SourceVersion = rint();
                _source.ExploreID = rint();
                _source.Name = rstring();
                // Type is read as an int before the two lists. Value is a count followed by that
                // many strings, and it is followed by the count-prefixed Tag/Text pairs.
                _source.Type = (ExploreType)rint();
                _source.Value = new List<string>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    _source.Value.Add(rstring());
                }
                _source.TextList = new List<TagText>();
                int num3 = rint();
                for (int j = 0; j < num3; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes ExploreSource records as LoadSource_ExploreSource reads them: four scalars, the
        /// Value string list, then the TextList pairs.
        /// </summary>
        public byte[] SaveSource_ExploreSource(List<ExploreSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                ExploreSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.ExploreID);
                write(_source.Name);
                write((int)_source.Type);
                // Both lists use count 0 when null, so either one reloads as empty.
                if (_source.Value == null)
                {
                    write(0);
                }
                else
                {
                    int numValue = _source.Value.Count;
                    write(_source.Value.Count);
                    for (int j = 0; j < numValue; j++)
                    {
                        write(_source.Value[j]);
                    }
                }
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region FashionSource
        public List<FashionSource> LoadSource_FashionSource(byte[] buf)
        {
            Reset();
            buff = buf;
            pos = 0;
            List<FashionSource> _retlist = new List<FashionSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                FashionSource ret = null;
                FashionSource _source = new FashionSource();
                _source.SourceVersion = rint();
                _source.FashionID = rint();
                _source.Name = rstring();
                _source.MobModelID = rint();
                // Each unlock requirement carries its own nested, count-prefixed text list. For
                // two requirements where the first has one text and the second none, the stream is
                // 2, mode, value, 1, tag, text, mode, value, 0.
                _source.UnlockRequireList = new List<FashionUnlockRequire>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    FashionUnlockRequire d = null;
                    d = new FashionUnlockRequire();
                    d.Mode = (UnlockMode)rint();
                    d.Value = rstring();
                    d.TextList = new List<TagText>();
                    // This inner count belongs to the current requirement only. The inner loop
                    // must consume all its pairs before the next requirement's Mode is read.
                    int num32 = rint();
                    for (int jjj = 0; jjj < num32; jjj++)
                    {
                        TagText d2 = null;
                        d2 = new TagText();
                        d2.Tag = rstring();
                        d2.Text = rstring();
                        d.TextList.Add(d2);
                    }
                    _source.UnlockRequireList.Add(d);
                }
                // Img comes after all the requirements and before GameValueList.
                _source.Img = rstring();
                _source.GameValueList = new List<GameValue>();
                int num4 = rint();
                for (int j = 0; j < num4; j++)
                {
                    GameValue d = null;
                    d = new GameValue();
                    d.Type = (GameValueType)rint();
                    // Each game value is read as two ints, so the save side's write of Value must
                    // produce the int encoding that rint consumes.
                    d.Value = rint();
                    _source.GameValueList.Add(d);
                }
                _source.FashionAppendixList = new List<FashionAppendix>();
                // Appendix entries are string pairs, name then parameter, each list
                // count-prefixed.
                int num5 = rint();
                for (int j = 0; j < num5; j++)
                {
                    FashionAppendix d = null;
                    d = new FashionAppendix();
                    d.AppendixName = rstring();
                    d.AppendixParam = rstring();
                    _source.FashionAppendixList.Add(d);
                }
                // The record's own TextList is last. It is separate from the per-requirement text
                // lists read above.
                _source.TextList = new List<TagText>();
                int num6 = rint();
                for (int j = 0; j < num6; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes FashionSource records as LoadSource_FashionSource reads them, including the
        /// nested text list inside each unlock requirement.
        /// </summary>
        public byte[] SaveSource_FashionSource(List<FashionSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                FashionSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.FashionID);
                write(_source.Name);
                write(_source.MobModelID);
                if (_source.UnlockRequireList == null)
                {
                    write(0);
                }
                else
                {
                    int numUnlockRequireList = _source.UnlockRequireList.Count;
                    write(_source.UnlockRequireList.Count);
                    for (int j = 0; j < numUnlockRequireList; j++)
                    {
                        FashionUnlockRequire _unlockrequirelist = _source.UnlockRequireList[j];
                        write((int)_unlockrequirelist.Mode);
                        write(_unlockrequirelist.Value);
                        // A null inner text list writes 0 for that requirement only. The following
                        // requirement's fields come right after it.
                        if (_unlockrequirelist.TextList == null)
                        {
                            write(0);
                        }
                        else
                        {
                            int numTextList = _unlockrequirelist.TextList.Count;
                            write(_unlockrequirelist.TextList.Count);
                            for (int jj = 0; jj < numTextList; jj++)
                            {
                                TagText _texts = _unlockrequirelist.TextList[jj];
                                write(_texts.Tag);
                                write(_texts.Text);
                            }
                        }
                    }
                }
                // Img sits between the requirement block and GameValueList, matching the loader.
                write(_source.Img);
                if (_source.GameValueList == null)
                {
                    write(0);
                }
                else
                {
                    int numGameValueList = _source.GameValueList.Count;
                    write(_source.GameValueList.Count);
                    for (int j = 0; j < numGameValueList; j++)
                    {
                        GameValue _gamevalue = _source.GameValueList[j];
                        write((int)_gamevalue.Type);
                        write(_gamevalue.Value);
                    }
                }
                if (_source.FashionAppendixList == null)
                {
                    write(0);
                }
                else
                {
                    int numFashionAppendixList = _source.FashionAppendixList.Count;
                    write(_source.FashionAppendixList.Count);
                    for (int j = 0; j < numFashionAppendixList; j++)
                    {
                        FashionAppendix _appendixlist = _source.FashionAppendixList[j];
                        write(_appendixlist.AppendixName);
                        write(_appendixlist.AppendixParam);
                    }
                }
                // The outer TextList is written after the appendix list and ends the record.
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region FeatureSource
        //以下为二进制
        public List<FeatureSource> LoadSource_FeatureSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<FeatureSource> _retlist = new List<FeatureSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                FeatureSource ret = null;
                FeatureSource _source = new FeatureSource();
                _source.SourceVersion = rint();
                _source.FeatureID = rint();
                _source.Name = rstring();
                // Type and Level are read between Name and Icon. Type is an int cast to
                // FeatureType.
                _source.Type = (FeatureType)rint();
                _source.Level = rint();
                _source.Icon = rstring();
                _source.TextList = new List<TagText>();
                int num3 = rint();
                for (int j = 0; j < num3; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }

                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Mirrors LoadSource_FeatureSource: six scalars, then the count-prefixed Tag/Text pairs.
        /// </summary>
        public byte[] SaveSource_FeatureSource(List<FeatureSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                FeatureSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.FeatureID);
                write(_source.Name);
                write((int)_source.Type);
                write(_source.Level);
                write(_source.Icon);
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region FollowerSource
        //以下为二进制
        public List<FollowerSource> LoadSource_FollowerSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<FollowerSource> _retlist = new List<FollowerSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                FollowerSource ret = null;
                FollowerSource _source = new FollowerSource();
                _source.SourceVersion = rint();
                // The second field of a follower record is stored in ExpID, and the save side
                // writes it from the same field in the same position.
                _source.ExpID = rint();
                _source.Name = rstring();
                _source.MobID = rint();
                _source.TextList = new List<TagText>();
                int num2 = rint();
                for (int j = 0; j < num2; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                _source.TownID = rint();
                _source.Icon = rstring();
                // Each talk entry is TriggerType as int followed by TriggerValue as a string.
                _source.TalkList = new List<FollowerTalk>();
                int num6 = rint();
                for (int j = 0; j < num6; j++)
                {
                    FollowerTalk d = null;
                    d = new FollowerTalk();
                    d.TriggerType = (FollowerTriggerType)rint();
                    d.TriggerValue = rstring();
                    _source.TalkList.Add(d);
                }
                // TalkCD (int), ZoneScale (float via rfloat) and Type (int cast to FollowerType)
                // close the record in that order.
                _source.TalkCD = rint();
                _source.ZoneScale = rfloat();
                _source.Type = (FollowerType)rint();
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Writes FollowerSource records in the order LoadSource_FollowerSource reads them: four
        /// scalars, TextList, TownID, Icon, TalkList, TalkCD, ZoneScale, Type.
        /// </summary>
        public byte[] SaveSource_FollowerSource(List<FollowerSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                FollowerSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.ExpID);
                write(_source.Name);
                write(_source.MobID);
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
                write(_source.TownID);
                write(_source.Icon);
                if (_source.TalkList == null)
                {
                    write(0);
                }
                else
                {
                    int numTalkList = _source.TalkList.Count;
                    write(_source.TalkList.Count);
                    for (int j = 0; j < numTalkList; j++)
                    {
                        FollowerTalk _talklist = _source.TalkList[j];
                        write((int)_talklist.TriggerType);
                        write(_talklist.TriggerValue);
                    }
                }
                write(_source.TalkCD);
                // ZoneScale is read with rfloat, so it must be written with the float encoding
                // here.
                write(_source.ZoneScale);
                write((int)_source.Type);
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region GameValueSource
        //以下为二进制
        public List<GameValueSource> LoadSource_GameValueSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<GameValueSource> _retlist = new List<GameValueSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                GameValueSource ret = null;
                GameValueSource _source = new GameValueSource();
                _source.SourceVersion = rint();
                _source.GameValueID = rint();
                _source.Name = rstring();
                _source.TextList = new List<TagText>();
                int num9 = rint();
                for (int j = 0; j < num9; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                // Type is read between the text list and the redirection list. Each redirection is
                // Type as int followed by ID as a string.
                _source.Type = (GameValueType)rint();
                _source.FromList = new List<Redirection>();
                int num10 = rint();
                for (int j = 0; j < num10; j++)
                {
                    Redirection d = null;
                    d = new Redirection();
                    d.Type = (RedirectionType)rint();
                    d.ID = rstring();
                    _source.FromList.Add(d);
                }
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        /// <summary>
        /// Mirrors LoadSource_GameValueSource: three scalars, TextList, Type as int, then the
        /// count-prefixed Type/ID redirection pairs.
        /// </summary>
        public byte[] SaveSource_GameValueSource(List<GameValueSource> sourcelist)
        {
            Reset();
            buff = new byte[1024 * 1024 * 12];
            
            int num = sourcelist.Count;
            write(num);
            for (int i = 0; i < num; i++)
            {
                GameValueSource _source = sourcelist[i];
                write(_source.SourceVersion);
                write(_source.GameValueID);
                write(_source.Name);
                if (_source.TextList == null)
                {
                    write(0);
                }
                else
                {
                    int numTextList = _source.TextList.Count;
                    write(_source.TextList.Count);
                    for (int j = 0; j < numTextList; j++)
                    {
                        TagText _tagtextlist = _source.TextList[j];
                        write(_tagtextlist.Tag);
                        write(_tagtextlist.Text);
                    }
                }
                write((int)_source.Type);
                if (_source.FromList == null)
                {
                    write(0);
                }
                else
                {
                    int numFromList = _source.FromList.Count;
                    write(_source.FromList.Count);
                    for (int j = 0; j < numFromList; j++)
                    {
                        Redirection _fromlist = _source.FromList[j];
                        // The redirection Type goes first as an int, then ID as a string, matching
                        // the rint/rstring read order.
                        write((int)_fromlist.Type);
                        write(_fromlist.ID);
                    }
                }
            }
            byte[] bufret = new byte[pos];
            Buffer.BlockCopy(buff, 0, bufret, 0, pos);

            return bufret;
        }
        #endregion


        #region GirlSource
        //以下为二进制
        public List<GirlSource> LoadSource_GirlSource(byte[] buf)
        {

            Reset();
            buff = buf;
            pos = 0;
            List<GirlSource> _retlist = new List<GirlSource>();
            
            int num1 = rint();
            for (int i = 0; i < num1; i++)
            {
                GirlSource ret = null;
                GirlSource _source = new GirlSource();
                _source.SourceVersion = rint();
                _source.GirlID = rint();
                _source.Name = rstring();
                _source.TextList = new List<TagText>();
                int num3 = rint();
                for (int j = 0; j < num3; j++)
                {
                    TagText d = null;
                    d = new TagText();
                    d.Tag = rstring();
                    d.Text = rstring();
                    _source.TextList.Add(d);
                }
                // Each dialog entry uses four values: Type as int cast to DialogTriggerType, then
                // the Dialog, SoundID and Param strings. Two dialogs are 2 followed by eight
                // values.
                _source.DialogList = new List<GirlDialog>();
                int num4 = rint();
                for (int j = 0; j < num4; j++)
                {
                    GirlDialog d = null;
                    d = new GirlDialog();
                    d.Type = (DialogTriggerType)rint();
                    d.Dialog = rstring();
                    d.SoundID = rstring();
                    d.Param = rstring();
                    _source.DialogList.Add(d);
                }
                // MobID comes after the dialog list and ends a girl record. Any writer of this
                // format has to put it last.
                _source.MobID = rint();
                ret = _source;
                _retlist.Add(ret);
            }
            return _retlist;

        }
        #endregion

    }
}

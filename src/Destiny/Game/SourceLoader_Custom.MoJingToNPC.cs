/*
 * Converts lists of game data records (MoJing, mob attribute, mob model, mob, NPC guard and NPC
 * records) to and from flat byte arrays. All methods share the class's cursor state: buff holds
 * the bytes and pos the current offset, advanced by the write overloads when saving and by rint,
 * rdouble, rfloat, rstring and rbool when loading. Every stream is an int record count followed by
 * each record's fields in a fixed order, and each nested list is an int count followed by its
 * items. A loader must read exactly the sequence its matching saver writes, so a field added,
 * removed or reordered in one must change in the other the same way; calls on one instance share
 * buff and pos and cannot overlap.
 */
using Destiny.Game;
using Destiny.Framework;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
	public partial class SourceLoader_Custom 
	{
		/// <summary>
		/// Serializes MoJingSource records into a new byte array sized to exactly the bytes
		/// written. Field order is version, ID, Name, Icon, Type, then TextList,
		/// BaseAttributeTable, GrowthAttributeTable and finally MoJingAttributeType; any reader of
		/// this data must consume them in that order.
		/// </summary>
		public byte[] SaveSource_MoJingSource(List<MoJingSource> sourcelist)
		{
			Reset();
			// Writes go into a fresh scratch buffer of 12582912 bytes, so a whole list's output
			// must fit in it before it is trimmed at the end.
			buff = new byte[12582912];
			
			// The record count is written first so a reader knows how many records follow; an
			// empty list produces a stream holding just the count 0. sourcelist must not be null,
			// because .Count is read before anything else.
			int length = sourcelist.Count;
			write(length);
			for(int i=0;i<length;i++)
			{
				MoJingSource source = sourcelist[i];
				write(source.SourceVersion);
				write(source.MoJingID);
				write(source.Name);
				write(source.Icon);
				// Enums are stored as their int value, and readers cast that int back to the enum
				// type.
				write((int)source.Type);
				// A null list is written as count 0, the same as an empty list, so after a round
				// trip the reader gets an empty list rather than null.
				if(source.TextList == null)
				{
					write(0);
				}
				else
				{
					// The count is written before the items, e.g. a TextList of two entries
					// becomes 2, Tag, Text, Tag, Text.
					int listlength = source.TextList.Count;
					write(source.TextList.Count);
					for(int j = 0; j < listlength;j++)
					{
						TagText item = source.TextList[j];
						write(item.Tag);
						write(item.Text);
					}
				}
				if(source.BaseAttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.BaseAttributeTable.Count;
					write(source.BaseAttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.BaseAttributeTable[j];
						// Each RankAttributeValue is written as five values in the order Type,
						// Value, PercentageValue, Flag, Rank; the loaders read back with rint,
						// rdouble, rdouble, rint, rint, so these members must keep matching types.
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				if(source.GrowthAttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.GrowthAttributeTable.Count;
					write(source.GrowthAttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.GrowthAttributeTable[j];
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				// This must stay the last field of each record, because the next record's
				// SourceVersion begins right after it.
				write((int)source.MoJingAttributeType);
			}
			
			// Only the first pos bytes were filled, so they are copied into an array of that exact
			// length and returned, leaving the large scratch buffer behind.
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
		/// <summary>
		/// Rebuilds MobAttributeSource records from bytes written by SaveSource_MobAttributeSource,
		/// reading fields in the same order that method writes them.
		/// </summary>
		public List<MobAttributeSource> LoadSource_MobAttributeSource(byte[] buf)
		{
			Reset();
			
			// The caller's array becomes the read buffer directly, and pos is then set to 0 so
			// reading starts at its first byte.
			buff = buf;
			pos = 0;
			
			List<MobAttributeSource> sourcelist = new List<MobAttributeSource>();
			// The leading int is the record count; a count of 0 or below runs no iterations and
			// returns an empty list.
			int length = rint();
			for(int i=0;i<length;i++)
			{
				MobAttributeSource source = null;
				MobAttributeSource temp;            
				temp = new MobAttributeSource();
				temp.SourceVersion = rint();
				temp.MobAttributeID = rint();
				temp.Name = rstring();
				// The list is always created, even when its stored count is 0, so loaded records
				// never carry a null AttributeTable.
				temp.AttributeTable = new List<RankAttributeValue>();
				int atributesListLength = rint();
				for(int j = 0;j < atributesListLength;j++)
				{
					RankAttributeValue init;
					RankAttributeValue temp1;
					temp1 = new RankAttributeValue();
					// The int is cast straight to the enum; C# accepts values that match no
					// defined member, so no check happens here.
					temp1.Type = (Destiny.Game.AttributeType)rint();
					temp1.Value = rdouble();
					temp1.PercentageValue = rdouble();
					temp1.Flag = rint();
					temp1.Rank = rint();
					init = temp1;
					temp.AttributeTable.Add(init);
				}
				temp.GrowthAttributeTable = new List<RankAttributeValue>();
				int growthatributesListLength = rint();
				for(int j = 0;j < growthatributesListLength;j++)
				{
					RankAttributeValue init1;
					RankAttributeValue temp3;
					temp3 = new RankAttributeValue();
					temp3.Type = (Destiny.Game.AttributeType)rint();
					temp3.Value = rdouble();
					temp3.PercentageValue = rdouble();
					temp3.Flag = rint();
					temp3.Rank = rint();
					init1 = temp3;
					temp.GrowthAttributeTable.Add(init1);
				}
				// Type and TargetType follow the two attribute tables, matching the last two
				// writes of the saver.
				temp.Type = (Destiny.Game.MobAttributeType)rint();
				temp.TargetType = (Destiny.Game.MobAttributeTargetType)rint();
				source = temp;            
				sourcelist.Add(source);
			}
			
			return sourcelist;
		}
		/// <summary>
		/// Serializes MobAttributeSource records. For example, a record with an AttributeTable of
		/// two entries and a null GrowthAttributeTable writes version, ID, Name, the count 2, two
		/// five-value entries, the count 0, then Type and TargetType.
		/// </summary>
		public byte[] SaveSource_MobAttributeSource(List<MobAttributeSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			
			int length = sourcelist.Count;
			write(length);
			for(int i=0;i<length;i++)
			{
				MobAttributeSource source = sourcelist[i];
				write(source.SourceVersion);
				write(source.MobAttributeID);
				write(source.Name);
				// A null table is written as count 0 and loads back as an empty list.
				if(source.AttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AttributeTable.Count;
					write(source.AttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.AttributeTable[j];
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				if(source.GrowthAttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.GrowthAttributeTable.Count;
					write(source.GrowthAttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.GrowthAttributeTable[j];
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				// TargetType is the final value of each record; the next record begins immediately
				// after it.
				write((int)source.Type);
				write((int)source.TargetType);
			}
			
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
		/// <summary>
		/// Rebuilds MobModelSource records from bytes written by SaveSource_MobModelSource. Eight
		/// nested lists and a set of scalar fields are read in the saver's exact order, each list
		/// being prefixed by its own count.
		/// </summary>
		public List<MobModelSource> LoadSource_MobModelSource(byte[] buf)
		{
			Reset();
			
			buff = buf;
			pos = 0;
			
			List<MobModelSource> sourcelist = new List<MobModelSource>();
			int length = rint();
			for(int i=0;i<length;i++)
			{
				MobModelSource source = null;
				MobModelSource temp;            
				temp = new MobModelSource();
				temp.SourceVersion = rint();
				temp.MobModelID = rint();
				temp.Name = rstring();
				temp.Model = rstring();
				// TextList entries are two strings each, Tag then Text.
				temp.TextList = new List<TagText>();
				int TextListLength = rint();
				for(int j = 0;j < TextListLength;j++)
				{
					TagText init;
					TagText temp1;
					temp1 = new TagText();
					temp1.Tag = rstring();
					temp1.Text = rstring();
					init = temp1;
					temp.TextList.Add(init);
				}
				temp.AnimateEffectList = new List<AnimateEffect>();
				int AnimateEffectListLength = rint();
				for(int j = 0;j < AnimateEffectListLength;j++)
				{
					AnimateEffect init1;
					AnimateEffect temp3;
					temp3 = new AnimateEffect();
					// An AnimateEffect is seven values: AnimatorName as an enum int, EffectPath,
					// BeginFrame, DelayAction, Transform, Length and EndAnimate, with strings and
					// ints interleaved exactly as the saver writes them.
					temp3.AnimatorName = (Destiny.Game.AnimateType)rint();
					temp3.EffectPath = rstring();
					temp3.BeginFrame = rint();
					temp3.DelayAction = rint();
					temp3.Transform = rstring();
					temp3.Length = rint();
					temp3.EndAnimate = rstring();
					init1 = temp3;
					temp.AnimateEffectList.Add(init1);
				}
				temp.AnimateEventList = new List<AnimateEvent>();
				int AnimateEventListLength = rint();
				for(int j = 0;j < AnimateEventListLength;j++)
				{
					AnimateEvent init2;
					AnimateEvent temp5;
					temp5 = new AnimateEvent();
					temp5.AnimatorName = (Destiny.Game.AnimateType)rint();
					temp5.Frame = rint();
					init2 = temp5;
					temp.AnimateEventList.Add(init2);
				}
				// Four scalars sit between the AnimateEventList and the WeaponList, so they must
				// be read here and not after the lists.
				temp.MaskTurn = rint();
				temp.BulletModel = rstring();
				temp.NormalAttackNum = rint();
				// GeneralDeadAnimate is read with rbool, matching the bool write overload used by
				// the saver.
				temp.GeneralDeadAnimate = rbool();
				temp.TakenAttackModel = rstring();
				temp.WeaponList = new List<WeaponConfig>();
				int WeaponListLength = rint();
				for(int j = 0;j < WeaponListLength;j++)
				{
					WeaponConfig init3;
					WeaponConfig temp7;
					temp7 = new WeaponConfig();
					temp7.ModelName = rstring();
					temp7.WeaponName = rstring();
					init3 = temp7;
					temp.WeaponList.Add(init3);
				}
				temp.AnimateRepeatList = new List<AnimateRepeat>();
				int AnimateRepeatListLength = rint();
				for(int j = 0;j < AnimateRepeatListLength;j++)
				{
					AnimateRepeat init4;
					AnimateRepeat temp9;
					temp9 = new AnimateRepeat();
					temp9.Type = (Destiny.Game.AnimateType)rint();
					temp9.StartFrame = rint();
					temp9.EndFrame = rint();
					temp9.RepeatTimes = rint();
					// Speed is the only float in an AnimateRepeat entry and is read with rfloat;
					// the four values before it are ints.
					temp9.Speed = rfloat();
					init4 = temp9;
					temp.AnimateRepeatList.Add(init4);
				}
				temp.AnimateSingList = new List<AnimateSing>();
				int AnimateSingListLength = rint();
				for(int j = 0;j < AnimateSingListLength;j++)
				{
					AnimateSing init5;
					AnimateSing temp11;
					temp11 = new AnimateSing();
					temp11.Type = (Destiny.Game.AnimateType)rint();
					temp11.StartFrame = rint();
					temp11.EndFrame = rint();
					// SingType is cast to AnimateSingType, a different enum from the entry's
					// AnimateType in Type.
					temp11.SingType = (Destiny.Game.AnimateSingType)rint();
					init5 = temp11;
					temp.AnimateSingList.Add(init5);
				}
				temp.EffectList = new List<EffectConfig>();
				int EffectListLength = rint();
				for(int j = 0;j < EffectListLength;j++)
				{
					EffectConfig init6;
					EffectConfig temp13;
					temp13 = new EffectConfig();
					temp13.Type = (Destiny.Game.EffectType)rint();
					temp13.ModelPath = rstring();
					temp13.LastTurn = rint();
					temp13.BindTransform = rstring();
					init6 = temp13;
					temp.EffectList.Add(init6);
				}
				// Six trailing scalars close each record: three floats, strings and bools in the
				// mixed order Radius, ShadowFollow, ColliderModify, ModelHeight, CriticalEffect,
				// StopAnimAfterWin.
				temp.Radius = rfloat();
				temp.ShadowFollow = rbool();
				temp.ColliderModify = rfloat();
				temp.ModelHeight = rfloat();
				temp.CriticalEffect = rstring();
				temp.StopAnimAfterWin = rbool();
				source = temp;            
				sourcelist.Add(source);
			}
			
			return sourcelist;
		}
		/// <summary>
		/// Serializes MobModelSource records in the order LoadSource_MobModelSource reads them.
		/// Each nested list is written as a count followed by its items, and a null list is written
		/// as count 0.
		/// </summary>
		public byte[] SaveSource_MobModelSource(List<MobModelSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			
			int length = sourcelist.Count;
			write(length);
			for(int i=0;i<length;i++)
			{
				MobModelSource source = sourcelist[i];
				write(source.SourceVersion);
				write(source.MobModelID);
				write(source.Name);
				write(source.Model);
				if(source.TextList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.TextList.Count;
					write(source.TextList.Count);
					for(int j = 0; j < listlength;j++)
					{
						TagText item = source.TextList[j];
						write(item.Tag);
						write(item.Text);
					}
				}
				if(source.AnimateEffectList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AnimateEffectList.Count;
					write(source.AnimateEffectList.Count);
					for(int j = 0; j < listlength;j++)
					{
						AnimateEffect item = source.AnimateEffectList[j];
						// AnimatorName is an enum, so it is written as its int value.
						write((int)item.AnimatorName);
						write(item.EffectPath);
						write(item.BeginFrame);
						write(item.DelayAction);
						write(item.Transform);
						write(item.Length);
						write(item.EndAnimate);
					}
				}
				if(source.AnimateEventList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AnimateEventList.Count;
					write(source.AnimateEventList.Count);
					for(int j = 0; j < listlength;j++)
					{
						AnimateEvent item = source.AnimateEventList[j];
						write((int)item.AnimatorName);
						write(item.Frame);
					}
				}
				// These scalars are written between AnimateEventList and WeaponList, and the
				// loader reads them at the same point.
				write(source.MaskTurn);
				write(source.BulletModel);
				write(source.NormalAttackNum);
				write(source.GeneralDeadAnimate);
				write(source.TakenAttackModel);
				if(source.WeaponList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.WeaponList.Count;
					write(source.WeaponList.Count);
					for(int j = 0; j < listlength;j++)
					{
						WeaponConfig item = source.WeaponList[j];
						write(item.ModelName);
						write(item.WeaponName);
					}
				}
				if(source.AnimateRepeatList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AnimateRepeatList.Count;
					write(source.AnimateRepeatList.Count);
					for(int j = 0; j < listlength;j++)
					{
						AnimateRepeat item = source.AnimateRepeatList[j];
						write((int)item.Type);
						write(item.StartFrame);
						write(item.EndFrame);
						write(item.RepeatTimes);
						// Speed goes through the float overload, so the loader must use rfloat for
						// it.
						write(item.Speed);
					}
				}
				if(source.AnimateSingList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AnimateSingList.Count;
					write(source.AnimateSingList.Count);
					for(int j = 0; j < listlength;j++)
					{
						AnimateSing item = source.AnimateSingList[j];
						write((int)item.Type);
						write(item.StartFrame);
						write(item.EndFrame);
						// SingType is written last in each AnimateSing entry, after the two frame
						// ints.
						write((int)item.SingType);
					}
				}
				if(source.EffectList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.EffectList.Count;
					write(source.EffectList.Count);
					for(int j = 0; j < listlength;j++)
					{
						EffectConfig item = source.EffectList[j];
						write((int)item.Type);
						write(item.ModelPath);
						write(item.LastTurn);
						write(item.BindTransform);
					}
				}
				// The record ends with these six scalars, in the same order the loader reads them.
				write(source.Radius);
				write(source.ShadowFollow);
				write(source.ColliderModify);
				write(source.ModelHeight);
				write(source.CriticalEffect);
				write(source.StopAnimAfterWin);
			}
			
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
		/// <summary>
		/// Rebuilds MobSource records from bytes written by SaveSource_MobSource. This is the
		/// longest layout in the file, with ten counted lists and many scalars in between them, all
		/// read in the saver's order.
		/// </summary>
		public List<MobSource> LoadSource_MobSource(byte[] buf)
		{
			Reset();
			
			buff = buf;
			pos = 0;
			
			List<MobSource> sourcelist = new List<MobSource>();
			int length = rint();
			for(int i=0;i<length;i++)
			{
				MobSource source = null;
				MobSource temp;            
				temp = new MobSource();
				temp.SourceVersion = rint();
				temp.MobID = rint();
				temp.Name = rstring();
				temp.Icon = rstring();
				temp.TextList = new List<TagText>();
				int TextListLength = rint();
				for(int j = 0;j < TextListLength;j++)
				{
					TagText init;
					TagText temp1;
					temp1 = new TagText();
					temp1.Tag = rstring();
					temp1.Text = rstring();
					init = temp1;
					temp.TextList.Add(init);
				}
				temp.AttributeTable = new List<RankAttributeValue>();
				int AttributeTableLength = rint();
				for(int j = 0;j < AttributeTableLength;j++)
				{
					RankAttributeValue init2;
					RankAttributeValue temp3;
					temp3 = new RankAttributeValue();
					temp3.Type = (Destiny.Game.AttributeType)rint();
					temp3.Value = rdouble();
					temp3.PercentageValue = rdouble();
					temp3.Flag = rint();
					temp3.Rank = rint();
					init2 = temp3;
					temp.AttributeTable.Add(init2);
				}
				temp.GrowthAttributeTable = new List<RankAttributeValue>();
				int GrowthAttributeTableLength = rint();
				for(int j = 0;j < GrowthAttributeTableLength;j++)
				{
					RankAttributeValue init3;
					RankAttributeValue temp5;
					temp5 = new RankAttributeValue();
					temp5.Type = (Destiny.Game.AttributeType)rint();
					temp5.Value = rdouble();
					temp5.PercentageValue = rdouble();
					temp5.Flag = rint();
					temp5.Rank = rint();
					init3 = temp5;
					temp.GrowthAttributeTable.Add(init3);
				}
				// Each MobAbility entry is nine values: AbilityID, Type, AutoUseInterval,
				// AbilityCD (float), HpPercent (string), Index and three bools.
				temp.AbilityList = new List<MobAbility>();
				int AbilityListLength = rint();
				for(int j = 0;j < AbilityListLength;j++)
				{
					MobAbility init4;
					MobAbility temp7;
					temp7 = new MobAbility();
					temp7.AbilityID = rint();
					temp7.Type = (Destiny.Game.AnimateType)rint();
					temp7.AutoUseInterval = rint();
					temp7.AbilityCD = rfloat();
					temp7.HpPercent = rstring();
					temp7.Index = rint();
					temp7.CanStop = rbool();
					temp7.HasLeadCanStop = rbool();
					temp7.HasLeadNoStop = rbool();
					init4 = temp7;
					temp.AbilityList.Add(init4);
				}
				// MobModelID sits between AbilityList and MobSoundList in the stream, not next to
				// the other scalars.
				temp.MobModelID = rint();
				temp.MobSoundList = new List<MobSound>();
				int MobSoundListLength = rint();
				for(int j = 0;j < MobSoundListLength;j++)
				{
					MobSound init5;
					MobSound temp9;
					temp9 = new MobSound();
					temp9.Type = (Destiny.Game.SoundTriggerType)rint();
					temp9.ToMobID = rint();
					temp9.SoundID = rstring();
					temp9.Param = rstring();
					init5 = temp9;
					temp.MobSoundList.Add(init5);
				}
				temp.InitSkillInterval = rint();
				// SkillOrder holds plain ints, so each item is a single rint after the count; e.g.
				// a count of 3 is followed by three ints.
				temp.SkillOrder = new List<int>();
				int SkillOrderLength = rint();
				for(int j = 0;j < SkillOrderLength;j++)
				{
					temp.SkillOrder.Add(rint());
				}
				temp.AttackEnergy = rint();
				temp.HpToEnergy = rint();
				temp.NormalDamageRadio = rfloat();
				// RandomModelList uses the same count-then-ints layout as SkillOrder.
				temp.RandomModelList = new List<int>();
				int RandomModelListLength = rint();
				for(int j = 0;j < RandomModelListLength;j++)
				{
					temp.RandomModelList.Add(rint());
				}
				temp.AttackType = (Destiny.Game.DamageType)rint();
				temp.ModelScale = rfloat();
				// PreName_Abandon is still read at this position; removing it would shift every
				// field after it unless the saver changes too.
				temp.PreName_Abandon = rstring();
				temp.EnemyEliteType = (Destiny.Game.EliteType)rint();
				temp.HasSkill = rbool();
				temp.NormalAttackTarget = (NormalAttackEnum)rint();
				temp.RaceType = (Destiny.Game.Race)rint();
				temp.Row = (Destiny.Game.RowMode)rint();
				// Hatred is a plain int and comes just before MobVoiceList.
				temp.Hatred = rint();
				temp.MobVoiceList = new List<MobVoice>();
				int MobVoiceListLength = rint();
				for(int j = 0;j < MobVoiceListLength;j++)
				{
					MobVoice init6;
					MobVoice temp12;
					temp12 = new MobVoice();
					// MobVoice entries are three values, an enum int and two strings, one fewer
					// than MobSound because they carry no ToMobID.
					temp12.Type = (Destiny.Game.VoiceTriggerType)rint();
					temp12.SoundID = rstring();
					temp12.Param = rstring();
					init6 = temp12;
					temp.MobVoiceList.Add(init6);
				}
				temp.NoTaunted = rbool();
				temp.NoShake = rbool();
				temp.IsSummonNoDie = rbool();
				// BattlePropertiesList is another count-then-ints list.
				temp.BattlePropertiesList = new List<int>();
				int BattlePropertiesListLength = rint();
				for(int j = 0;j < BattlePropertiesListLength;j++)
				{
					temp.BattlePropertiesList.Add(rint());
				}
				// OffsetX and OffsetY are the last two floats of each record.
				temp.OffsetX = rfloat();
				temp.OffsetY = rfloat();
				source = temp;            
				sourcelist.Add(source);
			}
			
			return sourcelist;
		}
		/// <summary>
		/// Serializes MobSource records in the exact order LoadSource_MobSource reads them.
		/// </summary>
		public byte[] SaveSource_MobSource(List<MobSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			
			int length = sourcelist.Count;
			write(length);
			for(int i=0;i<length;i++)
			{
				MobSource source = sourcelist[i];
				write(source.SourceVersion);
				write(source.MobID);
				write(source.Name);
				write(source.Icon);
				if(source.TextList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.TextList.Count;
					write(source.TextList.Count);
					for(int j = 0; j < listlength;j++)
					{
						TagText item = source.TextList[j];
						write(item.Tag);
						write(item.Text);
					}
				}
				if(source.AttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AttributeTable.Count;
					write(source.AttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.AttributeTable[j];
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				if(source.GrowthAttributeTable == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.GrowthAttributeTable.Count;
					write(source.GrowthAttributeTable.Count);
					for(int j = 0; j < listlength;j++)
					{
						RankAttributeValue item = source.GrowthAttributeTable[j];
						write((int)item.Type);
						write(item.Value);
						write(item.PercentageValue);
						write(item.Flag);
						write(item.Rank);
					}
				}
				if(source.AbilityList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.AbilityList.Count;
					write(source.AbilityList.Count);
					for(int j = 0; j < listlength;j++)
					{
						// The nine MobAbility values are written here in the order the loader
						// reads them.
						MobAbility item = source.AbilityList[j];
						write(item.AbilityID);
						write((int)item.Type);
						write(item.AutoUseInterval);
						write(item.AbilityCD);
						write(item.HpPercent);
						write(item.Index);
						write(item.CanStop);
						write(item.HasLeadCanStop);
						write(item.HasLeadNoStop);
					}
				}
				write(source.MobModelID);
				if(source.MobSoundList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.MobSoundList.Count;
					write(source.MobSoundList.Count);
					for(int j = 0; j < listlength;j++)
					{
						MobSound item = source.MobSoundList[j];
						write((int)item.Type);
						write(item.ToMobID);
						write(item.SoundID);
						write(item.Param);
					}
				}
				write(source.InitSkillInterval);
				// A null SkillOrder is written as count 0, so it loads back as an empty list
				// rather than null.
				if(source.SkillOrder == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.SkillOrder.Count;
					write(source.SkillOrder.Count);
					for(int j =0; j < listlength;j++)
					{
						write(source.SkillOrder[j]);
					}
				}
				write(source.AttackEnergy);
				write(source.HpToEnergy);
				write(source.NormalDamageRadio);
				if(source.RandomModelList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.RandomModelList.Count;
					write(source.RandomModelList.Count);
					for(int j =0; j < listlength;j++)
					{
						write(source.RandomModelList[j]);
					}
				}
				write((int)source.AttackType);
				write(source.ModelScale);
				// PreName_Abandon is still written here to keep the layout aligned with the
				// loader.
				write(source.PreName_Abandon);
				write((int)source.EnemyEliteType);
				write(source.HasSkill);
				write((int)source.NormalAttackTarget);
				write((int)source.RaceType);
				write((int)source.Row);
				write(source.Hatred);
				if(source.MobVoiceList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.MobVoiceList.Count;
					write(source.MobVoiceList.Count);
					for(int j = 0; j < listlength;j++)
					{
						MobVoice item = source.MobVoiceList[j];
						write((int)item.Type);
						write(item.SoundID);
						write(item.Param);
					}
				}
				write(source.NoTaunted);
				write(source.NoShake);
				write(source.IsSummonNoDie);
				// BattlePropertiesList is written as a count followed by that many ints.
				if(source.BattlePropertiesList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.BattlePropertiesList.Count;
					write(source.BattlePropertiesList.Count);
					for(int j =0; j < listlength;j++)
					{
						write(source.BattlePropertiesList[j]);
					}
				}
				// OffsetX and OffsetY close each record.
				write(source.OffsetX);
				write(source.OffsetY);
			}
			
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
		/// <summary>
		/// Rebuilds NPCGuardSource records from bytes written by SaveSource_NPCGuardSource; each
		/// PathNodeList entry holds its own counted BattleList.
		/// </summary>
		public List<NPCGuardSource> LoadSource_NPCGuardSource(byte[] buf)
		{
			Reset();
			
			buff = buf;
			pos = 0;
			
			List<NPCGuardSource> sourcelist = new List<NPCGuardSource>();
			int length = rint();
			for(int i=0;i<length;i++)
			{
				NPCGuardSource source = null;
				NPCGuardSource temp;            
				temp = new NPCGuardSource();
				temp.SourceVersion = rint();
				temp.NPCGuardID = rint();
				temp.Name = rstring();
				temp.NPCID = rint();
				temp.TextList = new List<TagText>();
				int TextListLength = rint();
				for(int j = 0;j < TextListLength;j++)
				{
					TagText init;
					TagText temp1;
					temp1 = new TagText();
					temp1.Tag = rstring();
					temp1.Text = rstring();
					init = temp1;
					temp.TextList.Add(init);
				}
				temp.Type = (Destiny.Game.NPCGuardType)rint();
				// Each path node is a Tag string, a counted list of battle ints and a Time int, so
				// the inner count must be read before the node's Time.
				temp.PathNodeList = new List<NPCGuardNode>();
				int PathNodeListLength = rint();
				for(int j = 0;j < PathNodeListLength;j++)
				{
					NPCGuardNode init2;
					NPCGuardNode temp3;
					temp3 = new NPCGuardNode();
					temp3.Tag = rstring();
					temp3.BattleList = new List<int>();
					int BattleListLength = rint();
					// The inner loop uses t so that it does not shadow j of the enclosing node
					// loop.
					for(int t = 0;t < BattleListLength;t++)
					{
						temp3.BattleList.Add(rint());
					}
					temp3.Time = rint();
					init2 = temp3;
					temp.PathNodeList.Add(init2);
				}
				// Fighting follows the entire PathNodeList and ends each record.
				temp.Fighting = rint();
				source = temp;            
				sourcelist.Add(source);
			}
			
			return sourcelist;
		}
		/// <summary>
		/// Serializes NPCGuardSource records. For example, a node with Tag "a", BattleList [5, 7]
		/// and Time 3 becomes "a", 2, 5, 7, 3.
		/// </summary>
		public byte[] SaveSource_NPCGuardSource(List<NPCGuardSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			
			int length = sourcelist.Count;
			write(length);
			for(int i=0;i<length;i++)
			{
				NPCGuardSource source = sourcelist[i];
				write(source.SourceVersion);
				write(source.NPCGuardID);
				write(source.Name);
				write(source.NPCID);
				if(source.TextList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.TextList.Count;
					write(source.TextList.Count);
					for(int j = 0; j < listlength;j++)
					{
						TagText item = source.TextList[j];
						write(item.Tag);
						write(item.Text);
					}
				}
				write((int)source.Type);
				if(source.PathNodeList == null)
				{
					write(0);
				}
				else
				{
					int listlength = source.PathNodeList.Count;
					write(source.PathNodeList.Count);
					for(int j = 0; j < listlength;j++)
					{
						NPCGuardNode item = source.PathNodeList[j];
						write(item.Tag);
						// A null BattleList inside a node is written as count 0 and loads back as
						// an empty list.
						if(item.BattleList == null)
						{
							write(0);
						}
						else
						{
							int listlength2 = item.BattleList.Count;
							write(item.BattleList.Count);
							for(int t =0; t < listlength2;t++)
							{
								write(item.BattleList[t]);
							}
						}
						write(item.Time);
					}
				}
				write(source.Fighting);
			}
			
			byte[] buf = new byte[pos];
			System.Buffer.BlockCopy(buff, 0, buf, 0, pos);
			return buf;
		}
		/// <summary>
		/// Rebuilds NPCSource records from a byte stream, reading a long run of scalars between the
		/// TextList, MobSoundList, two drama lists and NormalTalkList. The layout here is the only
		/// description of that stream's order in this code, so a writer for it must match this
		/// sequence field for field.
		/// </summary>
		public List<NPCSource> LoadSource_NPCSource(byte[] buf)
		{
			Reset();
			
			buff = buf;
			pos = 0;
			
			List<NPCSource> sourcelist = new List<NPCSource>();
			int length = rint();
			for(int i=0;i<length;i++)
			{
				NPCSource source = null;
				NPCSource temp;            
				temp = new NPCSource();
				temp.SourceVersion = rint();
				temp.NPCID = rint();
				temp.Name = rstring();
				temp.MobID = rint();
				temp.TextList = new List<TagText>();
				int TextListLength = rint();
				for(int j = 0;j < TextListLength;j++)
				{
					TagText init;
					TagText temp1;
					temp1 = new TagText();
					temp1.Tag = rstring();
					temp1.Text = rstring();
					init = temp1;
					temp.TextList.Add(init);
				}
				temp.MobSoundList = new List<MobSound>();
				int MobSoundListLength = rint();
				for(int j = 0;j < MobSoundListLength;j++)
				{
					MobSound init2;
					MobSound temp3;
					temp3 = new MobSound();
					temp3.Type = (Destiny.Game.SoundTriggerType)rint();
					temp3.ToMobID = rint();
					temp3.SoundID = rstring();
					temp3.Param = rstring();
					init2 = temp3;
					temp.MobSoundList.Add(init2);
				}
				// The quest and placement scalars come in a fixed interleaved order of ints,
				// strings and floats; RequireCompleteQuestVisible comes after Rotation, not
				// alongside the other quest fields.
				temp.Type = (Destiny.Game.NPCType)rint();
				temp.TagName = rstring();
				temp.TownID = rint();
				temp.ZoneID = rint();
				temp.RequireAcceptQuestVisible = rint();
				temp.RequireCompleteQuestHidden = rint();
				temp.RequireAcceptQuestHidden = rint();
				temp.RequireCompleteObjectiveHidden = rstring();
				temp.ScaleRadio = rfloat();
				temp.Rotation = rfloat();
				temp.RequireCompleteQuestVisible = rint();
				temp.TransportZoneID = rint();
				temp.TransportTagName = rstring();
				temp.CopyChapterID = rint();
				temp.SelectRangeModify = rfloat();
				// StartDramaList and EndDramaList share the AreaNPCDrama layout: PlayOrder,
				// DramaType, then three string parameters.
				temp.StartDramaList = new List<AreaNPCDrama>();
				int StartDramaListLength = rint();
				for(int j = 0;j < StartDramaListLength;j++)
				{
					AreaNPCDrama init3;
					AreaNPCDrama temp5;
					temp5 = new AreaNPCDrama();
					temp5.PlayOrder = rint();
					temp5.DramaType = (Destiny.Game.AreaDramaType)rint();
					temp5.Param1 = rstring();
					temp5.Param2 = rstring();
					temp5.Param3 = rstring();
					init3 = temp5;
					temp.StartDramaList.Add(init3);
				}
				temp.EndDramaList = new List<AreaNPCDrama>();
				int EndDramaListLength = rint();
				for(int j = 0;j < EndDramaListLength;j++)
				{
					AreaNPCDrama init4;
					AreaNPCDrama temp7;
					temp7 = new AreaNPCDrama();
					temp7.PlayOrder = rint();
					temp7.DramaType = (Destiny.Game.AreaDramaType)rint();
					temp7.Param1 = rstring();
					temp7.Param2 = rstring();
					temp7.Param3 = rstring();
					init4 = temp7;
					temp.EndDramaList.Add(init4);
				}
				// TransportTownID is read after both drama lists, separate from the other
				// transport fields.
				temp.TransportTownID = rint();
				temp.IsRedNameShow = rbool();
				temp.NormalTalkList = new List<NPCNormalTalk>();
				int NormalTalkListLength = rint();
				for(int j = 0;j < NormalTalkListLength;j++)
				{
					NPCNormalTalk init5;
					NPCNormalTalk temp9;
					temp9 = new NPCNormalTalk();
					// QuestID is read as a string, not an int, and comes before the Type enum.
					temp9.QuestID = rstring();
					temp9.Type = (Destiny.Game.NPCNormalQuestType)rint();
					init5 = temp9;
					temp.NormalTalkList.Add(init5);
				}
				// These two fields end each record; the next record's SourceVersion follows
				// directly.
				temp.RequireCompleteQuestObjectiveShow = rstring();
				temp.IsNPCTurnDisable = rbool();
				source = temp;            
				sourcelist.Add(source);
			}
			
			return sourcelist;
		}
	}
}

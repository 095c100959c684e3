/*
 * Converts lists of MealSource, MiJingRoomSource, MijingMapSource, MiJingSource, MijingZoneSource
 * and MoJingSource records to and from a flat binary form, using the class's shared read cursor
 * and write buffer. Each load method points the shared buff at the caller's bytes, rewinds pos to
 * zero, reads an int record count, and then reads each record's fields in a fixed order through
 * rint, rstring, rbool, rfloat and rdouble. Each save method writes the same fields in the same
 * order through the write overloads into a scratch buffer, then returns only the bytes written. A
 * list is stored as an int count followed by its items, and an enum is stored as its int value.
 * Because each call replaces buff and pos, one instance can run only one load or save at a time,
 * and a load and its matching save must stay in step field by field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Destiny.Framework;
using UnityEngine;

namespace Destiny.Game
{
    public partial class SourceLoader_Custom
    {
        /// <summary>
        /// Rebuilds a MealSource list from bytes produced by SaveSource_MealSource. The fields are
        /// read in the exact order the save writes them, and any change to one side must be
        /// mirrored on the other, or every later field is read from the wrong offset.
        /// </summary>
        public System.Collections.Generic.List<MealSource> LoadSource_MealSource(byte[] buf)
		{
			// Reset runs before buff and pos are assigned, so whatever it does to shared state
			// cannot undo the new buffer or the zeroed cursor.
			Reset();
			buff = buf;
			pos = 0;
			List<MealSource> newsourcelist = new List<MealSource>();
			// The stream opens with the record count; a count of 0 returns an empty list without
			// reading further.
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				// Each record is built inside its own block and handed out through newsource, so
				// the block's locals cannot leak into the next loop pass.
				MealSource newsource = null;
				{
					MealSource curData_0985 = new MealSource();
					curData_0985.SourceVersion = rint();
					curData_0985.MealID = rint();
					curData_0985.Name = rstring();
					// A new list is made even when the stored count is 0, so a loaded record never
					// has a null TextList.
					curData_0985.TextList = new List<Destiny.Framework.TagText>();
					// Each TagText entry is an int count followed by Tag then Text per entry; for
					// example a count of 2 consumes two strings for the first entry and two for
					// the second.
					int arraynum_TextList_0985 = rint();
					for (int i_0985 = 0; i_0985 < arraynum_TextList_0985; i_0985++)
					{
						Destiny.Framework.TagText Text_0986 = null;
						{
                            Destiny.Framework.TagText curData_0986 = new Destiny.Framework.TagText();
							curData_0986.Tag = rstring();
							curData_0986.Text = rstring();
							Text_0986 = curData_0986;
						}

                        curData_0985.TextList.Add(Text_0986);
					}
					curData_0985.Icon = rstring();
					// BuffList uses the same count-then-items layout; each MealBuffConfig takes
					// two ints, MealBuffID then Duration.
					curData_0985.BuffList = new List<MealBuffConfig>();
					int arraynum_BuffList_0985 = rint();
					for (int i_0987 = 0; i_0987 < arraynum_BuffList_0985; i_0987++)
					{
						MealBuffConfig Buff_0987 = null;
						{
                            MealBuffConfig curData_0987 = new MealBuffConfig();
							curData_0987.MealBuffID = rint();
							curData_0987.Duration = rint();
							Buff_0987 = curData_0987;
						}

                        curData_0985.BuffList.Add(Buff_0987);
					}
					// FullValue and MakeDurationTime sit between BuffList and Rarity in the
					// stream, so their position must not move.
					curData_0985.FullValue = rint();
					curData_0985.MakeDurationTime = rint();
					// Rarity is stored as a plain int and cast back; an int with no named Rarity
					// member still converts without error.
					curData_0985.Rarity = (Rarity)rint();
					curData_0985.MakeRequireItemList = new List<MaterialItem>();
					// Each MaterialItem is three ints: ItemID, Number, then the ValueType enum
					// value.
					int arraynum_MakeRequireItemList_0985 = rint();
					for (int i_0988 = 0; i_0988 < arraynum_MakeRequireItemList_0985; i_0988++)
					{
						MaterialItem Item_0988 = null;
						{
                            MaterialItem curData_0988 = new MaterialItem();
							curData_0988.ItemID = rint();
							curData_0988.Number = rint();
							curData_0988.ValueType = (GameValueType)rint();
							Item_0988 = curData_0988;
						}

                        curData_0985.MakeRequireItemList.Add(Item_0988);
					}
					curData_0985.CoolDownTime = rint();
					curData_0985.MoneyCost = rint();
					curData_0985.Icon1 = rstring();
					// ForbidMake is the last field of a meal record; the next read belongs to the
					// following record.
					curData_0985.ForbidMake = rbool();

					newsource = curData_0985;
				}
                

				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}

        /// <summary>
        /// Serialises a MealSource list in the layout LoadSource_MealSource reads, returning a byte
        /// array sized exactly to the data written.
        /// </summary>
        public byte[] SaveSource_MealSource(List<MealSource> sourcelist)
		{
			Reset();
			// A fresh scratch array of fixed size is allocated on every call; only the leading pos
			// bytes end up in the result.
			buff = new byte[12582912];
			int newsourcenumber = sourcelist.Count;
			// The record count leads the stream, matching the first rint of the load.
			write(newsourcenumber);
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
                MealSource curData_0985 = sourcelist[newsourcei];
				write(curData_0985.SourceVersion);
				write(curData_0985.MealID);
				write(curData_0985.Name);
				// A null TextList is written as count 0, so after a round trip it comes back as an
				// empty list, not null.
				if (curData_0985.TextList == null)
				write(0);
				else
				{
                    int arraynum_TextList_0985 = curData_0985.TextList.Count;
					// The count is written before the items so the loader knows how many Tag/Text
					// pairs follow.
					write(curData_0985.TextList.Count);
					for (int i_0985 = 0; i_0985 < arraynum_TextList_0985; i_0985++)
					{
                        Destiny.Framework.TagText curData_0986 = curData_0985.TextList[i_0985];
						write(curData_0986.Tag);
						write(curData_0986.Text);
					}
				}
				write(curData_0985.Icon);
				// BuffList follows the same null-as-zero rule; a list holding one buff with ID 5
				// and Duration 30 writes the ints 1, 5, 30.
				if (curData_0985.BuffList == null)
				write(0);
				else
				{
                    int arraynum_BuffList_0985 = curData_0985.BuffList.Count;
					write(curData_0985.BuffList.Count);
					for (int i_0987 = 0; i_0987 < arraynum_BuffList_0985; i_0987++)
					{
                        MealBuffConfig curData_0987 = curData_0985.BuffList[i_0987];
						write(curData_0987.MealBuffID);
						write(curData_0987.Duration);
					}
				}
				write(curData_0985.FullValue);
				write(curData_0985.MakeDurationTime);
				// The enum is cast to int so it occupies the same slot the loader reads with rint.
				write((int)curData_0985.Rarity);
				// A null MakeRequireItemList is written as count 0; otherwise each item writes
				// ItemID, Number and ValueType as ints.
				if (curData_0985.MakeRequireItemList == null)
				write(0);
				else
				{
                    int arraynum_MakeRequireItemList_0985 = curData_0985.MakeRequireItemList.Count;
					write(curData_0985.MakeRequireItemList.Count);
					for (int i_0988 = 0; i_0988 < arraynum_MakeRequireItemList_0985; i_0988++)
					{
                        MaterialItem curData_0988 = curData_0985.MakeRequireItemList[i_0988];
						write(curData_0988.ItemID);
						write(curData_0988.Number);
						write((int)curData_0988.ValueType);
					}
				}
				write(curData_0985.CoolDownTime);
				write(curData_0985.MoneyCost);
				write(curData_0985.Icon1);
				// ForbidMake closes the record, mirroring the last rbool in the load.
				write(curData_0985.ForbidMake);
            }
            // pos now equals the number of bytes written; for example if the writes advanced it to
            // 40, a 40-byte array is returned holding the first 40 bytes of buff.
            byte[] savebuffer = new byte[pos];
            Buffer.BlockCopy(buff, 0, savebuffer, 0, pos);
            return savebuffer;
		}

        /// <summary>
        /// Rebuilds a MiJingRoomSource list from bytes produced by SaveSource_MiJingRoomSource,
        /// reading fields in the same order that save writes them.
        /// </summary>
        public List<MiJingRoomSource> LoadSource_MiJingRoomSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<MiJingRoomSource> newsourcelist = new List<MiJingRoomSource>();
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				MiJingRoomSource newsource = null;
				{
					MiJingRoomSource curData_0989 = new MiJingRoomSource();
					curData_0989.SourceVersion = rint();
					curData_0989.MiJingRoomID = rint();
					curData_0989.Name = rstring();
					// TextList uses the count-then-Tag/Text layout shared by every record type
					// here.
					curData_0989.TextList = new List<Destiny.Framework.TagText>();
					int arraynum_TextList_0989 = rint();
					for (int i_0989 = 0; i_0989 < arraynum_TextList_0989; i_0989++)
					{
						Destiny.Framework.TagText Text_098a = null;
						{
                            Destiny.Framework.TagText curData_098a = new Destiny.Framework.TagText();
							curData_098a.Tag = rstring();
							curData_098a.Text = rstring();
							Text_098a = curData_098a;
						}

                        curData_0989.TextList.Add(Text_098a);
					}
					// EventList entries are variable length because each carries its own ListData
					// string list, so the stream cannot be skipped by a fixed stride.
					curData_0989.EventList = new List<MiJingEventConfig>();
					int arraynum_EventList_0989 = rint();
					for (int i_098b = 0; i_098b < arraynum_EventList_0989; i_098b++)
					{
						MiJingEventConfig Event_098b = null;
						{
                            MiJingEventConfig curData_098b = new MiJingEventConfig();
							// Per event the order is Tag, Type, Position, Chance, Text,
							// NotInitial, ListData, Name; Name comes after the nested list.
							curData_098b.Tag = rstring();
							curData_098b.Type = (MiJingEventType)rint();
							curData_098b.Position = rstring();
							curData_098b.Chance = rint();
							curData_098b.Text = rstring();
							curData_098b.NotInitial = rbool();
							// ListData is an int count followed by that many strings, created
							// fresh so it is never null after load.
							curData_098b.ListData = new List<string>();
							int arraynum_ListData_098b = rint();
							for (int i_098c = 0; i_098c < arraynum_ListData_098b; i_098c++)
							{
								curData_098b.ListData.Add(rstring());
							}
							curData_098b.Name = rstring();
							Event_098b = curData_098b;
						}

                        curData_0989.EventList.Add(Event_098b);
					}
					// IsSafeHouse, RoomMark and RoomMapTag finish the room record after the whole
					// EventList.
					curData_0989.IsSafeHouse = rbool();
					curData_0989.RoomMark = rstring();
					curData_0989.RoomMapTag = rstring();
					newsource = curData_0989;
				}
                

				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}

        /// <summary>
        /// Serialises a MiJingRoomSource list in the layout LoadSource_MiJingRoomSource reads, then
        /// trims the scratch buffer to the bytes written.
        /// </summary>
        public byte[] SaveSource_MiJingRoomSource(List<MiJingRoomSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			int newsourcenumber = sourcelist.Count;
			write(newsourcenumber);
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
                MiJingRoomSource curData_0989 = sourcelist[newsourcei];
				write(curData_0989.SourceVersion);
				write(curData_0989.MiJingRoomID);
				write(curData_0989.Name);
				// A null TextList or EventList is written as count 0 and reloads as an empty list.
				if (curData_0989.TextList == null)
				write(0);
				else
				{
                    int arraynum_TextList_0989 = curData_0989.TextList.Count;
					write(curData_0989.TextList.Count);
					for (int i_0989 = 0; i_0989 < arraynum_TextList_0989; i_0989++)
					{
                        Destiny.Framework.TagText curData_098a = curData_0989.TextList[i_0989];
						write(curData_098a.Tag);
						write(curData_098a.Text);
					}
				}
				if (curData_0989.EventList == null)
				write(0);
				else
				{
                    int arraynum_EventList_0989 = curData_0989.EventList.Count;
					write(curData_0989.EventList.Count);
					for (int i_098b = 0; i_098b < arraynum_EventList_0989; i_098b++)
					{
                        MiJingEventConfig curData_098b = curData_0989.EventList[i_098b];
						write(curData_098b.Tag);
						// The event Type enum is written as its int value to match the rint cast
						// in the load.
						write((int)curData_098b.Type);
						write(curData_098b.Position);
						write(curData_098b.Chance);
						write(curData_098b.Text);
						write(curData_098b.NotInitial);
						// A null ListData inside an event is written as count 0, after which Name
						// is still written so the record stays aligned.
						if (curData_098b.ListData == null)
						write(0);
						else
						{
                            int arraynum_ListData_098b = curData_098b.ListData.Count;
							write(curData_098b.ListData.Count);
							for (int i_098c = 0; i_098c < arraynum_ListData_098b; i_098c++)
							{
								write(curData_098b.ListData[i_098c]);
							}
						}
						write(curData_098b.Name);
					}
				}
				// These three fields follow EventList in the same order the loader reads them.
				write(curData_0989.IsSafeHouse);
				write(curData_0989.RoomMark);
				write(curData_0989.RoomMapTag);
            }
            // The result holds exactly the pos bytes written, copied out of the larger scratch
            // buffer.
            byte[] savebuffer = new byte[pos];
            Buffer.BlockCopy(buff, 0, savebuffer, 0, pos);
            return savebuffer;
		}

        /// <summary>
        /// Rebuilds a MijingMapSource list from bytes produced by SaveSource_MijingMapSource,
        /// reading fields in the order that save writes them.
        /// </summary>
        public List<MijingMapSource> LoadSource_MijingMapSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
            List<MijingMapSource> newsourcelist = new List<MijingMapSource>();
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				MijingMapSource newsource = null;
				{
                    MijingMapSource curData_098d = new MijingMapSource();
					curData_098d.SourceVersion = rint();
					curData_098d.MapID = rint();
					// MapPath, Name, StartPos and Boundary are all read as strings, so positions
					// and bounds are kept in their text form here.
					curData_098d.MapPath = rstring();
					curData_098d.Name = rstring();
					curData_098d.StartPos = rstring();
					curData_098d.Boundary = rstring();
					// Each unit is variable length: fixed fields, a counted ListData string list,
					// EventName, then five effect blocks.
					curData_098d.UnitList = new List<MijingUnitConfig>();
					int arraynum_UnitList_098d = rint();
					for (int i_098d = 0; i_098d < arraynum_UnitList_098d; i_098d++)
					{
						MijingUnitConfig Unit_098e = null;
						{
                            MijingUnitConfig curData_098e = new MijingUnitConfig();
							curData_098e.Tag = rstring();
							// The unit Type is read into the same MiJingEventType enum the room
							// events use.
							curData_098e.Type = (MiJingEventType)rint();
							curData_098e.Path = rstring();
							curData_098e.Position = rstring();
							curData_098e.ListData = new List<string>();
							int arraynum_ListData_098e = rint();
							for (int i_098f = 0; i_098f < arraynum_ListData_098e; i_098f++)
							{
								curData_098e.ListData.Add(rstring());
							}
							curData_098e.EventName = rstring();
                            // Five MijingEventEffect blocks follow in a fixed order: TriggerEvent,
                            // TriggerHero, EndEvent, EndHero, StartEvent. Each is Animate, Effect,
                            // EffectTime as a float, SoundID and PosType as an int, with no count
                            // or null marker.
                            MijingEventEffect curEvent97_098e = new MijingEventEffect();
							curEvent97_098e.Animate = rstring();
							curEvent97_098e.Effect = rstring();
							// EffectTime is read with rfloat, unlike the int fields around it, so
							// the save must write a float in this slot.
							curEvent97_098e.EffectTime = rfloat();
							curEvent97_098e.SoundID = rstring();
							curEvent97_098e.PosType = rint();
							// The load always creates all five effect objects, so every loaded
							// unit has each of them set.
							curData_098e.TriggerEvent = curEvent97_098e;
                            MijingEventEffect curEvent9a_098e = new MijingEventEffect();
							curEvent9a_098e.Animate = rstring();
							curEvent9a_098e.Effect = rstring();
							curEvent9a_098e.EffectTime = rfloat();
							curEvent9a_098e.SoundID = rstring();
							curEvent9a_098e.PosType = rint();
							curData_098e.TriggerHero = curEvent9a_098e;
                            MijingEventEffect curEvent9d_098e = new MijingEventEffect();
							curEvent9d_098e.Animate = rstring();
							curEvent9d_098e.Effect = rstring();
							curEvent9d_098e.EffectTime = rfloat();
							curEvent9d_098e.SoundID = rstring();
							curEvent9d_098e.PosType = rint();
							curData_098e.EndEvent = curEvent9d_098e;
                            MijingEventEffect curEvent9e_098e = new MijingEventEffect();
							curEvent9e_098e.Animate = rstring();
							curEvent9e_098e.Effect = rstring();
							curEvent9e_098e.EffectTime = rfloat();
							curEvent9e_098e.SoundID = rstring();
							curEvent9e_098e.PosType = rint();
							curData_098e.EndHero = curEvent9e_098e;
                            MijingEventEffect curEvent9f_098e = new MijingEventEffect();
							curEvent9f_098e.Animate = rstring();
							curEvent9f_098e.Effect = rstring();
							curEvent9f_098e.EffectTime = rfloat();
							curEvent9f_098e.SoundID = rstring();
							curEvent9f_098e.PosType = rint();
							curData_098e.StartEvent = curEvent9f_098e;
							Unit_098e = curData_098e;
						}

                        curData_098d.UnitList.Add(Unit_098e);
					}
					// Each ornament is five strings, Name, Path, Position, Rotation, Scale,
					// followed by Percent as a float.
					curData_098d.OrnamentList = new List<MijingOrnamentConfig>();
					int arraynum_OrnamentList_098d = rint();
					for (int i_09a0 = 0; i_09a0 < arraynum_OrnamentList_098d; i_09a0++)
					{
						MijingOrnamentConfig Ornament_09a0 = null;
						{
                            MijingOrnamentConfig curData_09a0 = new MijingOrnamentConfig();
							curData_09a0.Name = rstring();
							curData_09a0.Path = rstring();
							curData_09a0.Position = rstring();
							curData_09a0.Rotation = rstring();
							curData_09a0.Scale = rstring();
							curData_09a0.Percent = rfloat();
							Ornament_09a0 = curData_09a0;
						}

                        curData_098d.OrnamentList.Add(Ornament_09a0);
					}
					// MapPos is the last field of the map record and comes after both lists.
					curData_098d.MapPos = rstring();
					newsource = curData_098d;
				}

				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}

        /// <summary>
        /// Serialises a MijingMapSource list in the layout LoadSource_MijingMapSource reads,
        /// returning only the bytes written.
        /// </summary>
        public byte[] SaveSource_MijingMapSource(List<MijingMapSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			int newsourcenumber = sourcelist.Count;
			write(newsourcenumber);
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
                MijingMapSource curData_098d = sourcelist[newsourcei];
				write(curData_098d.SourceVersion);
				write(curData_098d.MapID);
				write(curData_098d.MapPath);
				write(curData_098d.Name);
				write(curData_098d.StartPos);
				write(curData_098d.Boundary);
				// A null UnitList is written as count 0 and reloads as an empty list.
				if (curData_098d.UnitList == null)
				write(0);
				else
				{
                    int arraynum_UnitList_098d = curData_098d.UnitList.Count;
					write(curData_098d.UnitList.Count);
					for (int i_098d = 0; i_098d < arraynum_UnitList_098d; i_098d++)
					{
                        MijingUnitConfig curData_098e = curData_098d.UnitList[i_098d];
						write(curData_098e.Tag);
						write((int)curData_098e.Type);
						write(curData_098e.Path);
						write(curData_098e.Position);
						// A null ListData inside a unit is written as count 0, after which
						// EventName and the effect blocks still follow.
						if (curData_098e.ListData == null)
						write(0);
						else
						{
                            int arraynum_ListData_098e = curData_098e.ListData.Count;
							write(curData_098e.ListData.Count);
							for (int i_098f = 0; i_098f < arraynum_ListData_098e; i_098f++)
							{
								write(curData_098e.ListData[i_098f]);
							}
						}
						write(curData_098e.EventName);
						// The five effect blocks are written in the same order the loader fills
						// them; swapping two here would load them into the wrong properties
						// without any error.
						write(curData_098e.TriggerEvent.Animate);
						write(curData_098e.TriggerEvent.Effect);
						// EffectTime goes through the float overload of write, matching the rfloat
						// in the load.
						write(curData_098e.TriggerEvent.EffectTime);
						write(curData_098e.TriggerEvent.SoundID);
						write(curData_098e.TriggerEvent.PosType);
						write(curData_098e.TriggerHero.Animate);
						write(curData_098e.TriggerHero.Effect);
						write(curData_098e.TriggerHero.EffectTime);
						write(curData_098e.TriggerHero.SoundID);
						write(curData_098e.TriggerHero.PosType);
						write(curData_098e.EndEvent.Animate);
						write(curData_098e.EndEvent.Effect);
						write(curData_098e.EndEvent.EffectTime);
						write(curData_098e.EndEvent.SoundID);
						write(curData_098e.EndEvent.PosType);
						write(curData_098e.EndHero.Animate);
						write(curData_098e.EndHero.Effect);
						write(curData_098e.EndHero.EffectTime);
						write(curData_098e.EndHero.SoundID);
						write(curData_098e.EndHero.PosType);
						write(curData_098e.StartEvent.Animate);
						write(curData_098e.StartEvent.Effect);
						write(curData_098e.StartEvent.EffectTime);
						write(curData_098e.StartEvent.SoundID);
						write(curData_098e.StartEvent.PosType);
					}
				}
				// A null OrnamentList is written as count 0; otherwise each ornament writes its
				// five strings and then the float Percent.
				if (curData_098d.OrnamentList == null)
				write(0);
				else
				{
                    int arraynum_OrnamentList_098d = curData_098d.OrnamentList.Count;
					write(curData_098d.OrnamentList.Count);
					for (int i_09a0 = 0; i_09a0 < arraynum_OrnamentList_098d; i_09a0++)
					{
                        MijingOrnamentConfig curData_09a0 = curData_098d.OrnamentList[i_09a0];
						write(curData_09a0.Name);
						write(curData_09a0.Path);
						write(curData_09a0.Position);
						write(curData_09a0.Rotation);
						write(curData_09a0.Scale);
						write(curData_09a0.Percent);
					}
				}
				// MapPos closes the record, after the ornament list.
				write(curData_098d.MapPos);
            }
            byte[] savebuffer = new byte[pos];
            Buffer.BlockCopy(buff, 0, savebuffer, 0, pos);
            return savebuffer;
		}

        /// <summary>
        /// Rebuilds a MiJingSource list from bytes produced by SaveSource_MiJingSource. This is the
        /// longest layout in the file, mixing counted lists, int lists and enums, so field order is
        /// the main thing that must stay in step with the save.
        /// </summary>
        public List<MiJingSource> LoadSource_MiJingSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<MiJingSource> newsourcelist = new List<MiJingSource>();
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				MiJingSource newsource = null;
				{
					MiJingSource curData_0990 = new MiJingSource();
					curData_0990.SourceVersion = rint();
					curData_0990.MiJingID = rint();
					curData_0990.Name = rstring();
					curData_0990.TextList = new List<Destiny.Framework.TagText>();
					int arraynum_TextList_0990 = rint();
					for (int i_0990 = 0; i_0990 < arraynum_TextList_0990; i_0990++)
					{
						Destiny.Framework.TagText Text_099b = null;
						{
                            Destiny.Framework.TagText curData_099b = new Destiny.Framework.TagText();
							curData_099b.Tag = rstring();
							curData_099b.Text = rstring();
							Text_099b = curData_099b;
						}

                        curData_0990.TextList.Add(Text_099b);
					}
					// RootID sits between TextList and RequireItemList in the stream.
					curData_0990.RootID = rint();
					curData_0990.RequireItemList = new List<MaterialItem>();
					int arraynum_RequireItemList_0990 = rint();
					// RequireItemList entries are three ints each: ItemID, Number, ValueType.
					for (int i_099c = 0; i_099c < arraynum_RequireItemList_0990; i_099c++)
					{
						MaterialItem Item_099c = null;
						{
                            MaterialItem curData_099c = new MaterialItem();
							curData_099c.ItemID = rint();
							curData_099c.Number = rint();
							curData_099c.ValueType = (GameValueType)rint();
							Item_099c = curData_099c;
						}

                        curData_0990.RequireItemList.Add(Item_099c);
					}
					// TimeLimit and MemberNumber are read directly after RequireItemList, before
					// RoomList.
					curData_0990.TimeLimit = rint();
					curData_0990.MemberNumber = rint();
					// RoomList and OpenWeekDay are plain int lists: a count followed by that many
					// ints, with no per-item structure.
					curData_0990.RoomList = new List<int>();
					int arraynum_RoomList_0990 = rint();
					for (int i_099d = 0; i_099d < arraynum_RoomList_0990; i_099d++)
					{
						curData_0990.RoomList.Add(rint());
					}
					curData_0990.DailyMaxTimes = rint();
					curData_0990.EnergyCost = rint();
					curData_0990.OpenWeekDay = new List<int>();
					int arraynum_OpenWeekDay_0990 = rint();
					for (int i_099e = 0; i_099e < arraynum_OpenWeekDay_0990; i_099e++)
					{
						curData_0990.OpenWeekDay.Add(rint());
					}
					curData_0990.Icon = rstring();
					// RewardList nests two levels: each MiJingReward has a DifficultyLevel int and
					// then its own counted list of three-int MaterialItems.
					curData_0990.RewardList = new List<MiJingReward>();
					int arraynum_RewardList_0990 = rint();
					for (int i_099f = 0; i_099f < arraynum_RewardList_0990; i_099f++)
					{
						MiJingReward Reward_099f = null;
						{
                            MiJingReward curData_099f = new MiJingReward();
							curData_099f.DifficultyLevel = rint();
							curData_099f.RewardList = new List<MaterialItem>();
							int arraynum_RewardList_099f = rint();
							for (int i_09a0 = 0; i_09a0 < arraynum_RewardList_099f; i_09a0++)
							{
								MaterialItem Item_09a0 = null;
								{
                                    MaterialItem curData_09a0 = new MaterialItem();
									curData_09a0.ItemID = rint();
									curData_09a0.Number = rint();
									curData_09a0.ValueType = (GameValueType)rint();
									Item_09a0 = curData_09a0;
								}

                                curData_099f.RewardList.Add(Item_09a0);
							}
							Reward_099f = curData_099f;
						}

                        curData_0990.RewardList.Add(Reward_099f);
					}
					// MusicID separates the reward list from the difficulty-keyed lists that
					// follow.
					curData_0990.MusicID = rint();
					// RequireLevel, HPRatio, AttackRatio, AdvanceFighting, RequireKeyNumber,
					// PickCardDropGroup and FreePickCardRequireTime all store DifficultyRequireInt
					// pairs of DifficultyLevel then Require; for example a count of 2 followed by
					// 1, 10, 2, 20 gives two pairs.
					curData_0990.RequireLevel = new List<DifficultyRequireInt>();
					int arraynum_RequireLevel_0990 = rint();
					for (int i_09a1 = 0; i_09a1 < arraynum_RequireLevel_0990; i_09a1++)
					{
						DifficultyRequireInt Info_09a1 = null;
						{
                            DifficultyRequireInt curData_09a1 = new DifficultyRequireInt();
							curData_09a1.DifficultyLevel = rint();
							curData_09a1.Require = rint();
							Info_09a1 = curData_09a1;
						}

                        curData_0990.RequireLevel.Add(Info_09a1);
					}
					curData_0990.ShowItemList = new List<MiJingShowMaterialItem>();
					int arraynum_ShowItemList_0990 = rint();
					for (int i_09a2 = 0; i_09a2 < arraynum_ShowItemList_0990; i_09a2++)
					{
						MiJingShowMaterialItem ShowMaterialItem_09a2 = null;
						{
                            // Each show item is a DifficultyLevel followed by one MaterialItem
                            // written inline, with no count in front of the item.
                            MiJingShowMaterialItem curData_09a2 = new MiJingShowMaterialItem();
							curData_09a2.DifficultyLevel = rint();
                            MaterialItem curSub32_09a2 = new MaterialItem();
							curSub32_09a2.ItemID = rint();
							curSub32_09a2.Number = rint();
							curSub32_09a2.ValueType = (GameValueType)rint();
							curData_09a2.MaterialItem = curSub32_09a2;
							ShowMaterialItem_09a2 = curData_09a2;
						}

                        curData_0990.ShowItemList.Add(ShowMaterialItem_09a2);
					}
					curData_0990.EnemyList = new List<MiJingEnemy>();
					int arraynum_EnemyList_0990 = rint();
					for (int i_09a3 = 0; i_09a3 < arraynum_EnemyList_0990; i_09a3++)
					{
						MiJingEnemy Enemy_09a3 = null;
						{
                            MiJingEnemy curData_09a3 = new MiJingEnemy();
							curData_09a3.DifficultyLevel = rint();
                            // Each enemy entry is a DifficultyLevel and then one inline CopyEnemy:
                            // MobID, EliteType, Level, Rarity, with both enums stored as ints.
                            CopyEnemy curSub32_09a4 = new CopyEnemy();
							curSub32_09a4.MobID = rint();
							curSub32_09a4.EliteType = (EliteType)rint();
							curSub32_09a4.Level = rint();
							curSub32_09a4.Rarity = (Rarity)rint();
							curData_09a3.Enemy = curSub32_09a4;
							Enemy_09a3 = curData_09a3;
						}

                        curData_0990.EnemyList.Add(Enemy_09a3);
					}
					curData_0990.HPRatio = new List<DifficultyRequireInt>();
					int arraynum_HPRatio_0990 = rint();
					for (int i_09a5 = 0; i_09a5 < arraynum_HPRatio_0990; i_09a5++)
					{
						DifficultyRequireInt Info_09a5 = null;
						{
                            DifficultyRequireInt curData_09a5 = new DifficultyRequireInt();
							curData_09a5.DifficultyLevel = rint();
							curData_09a5.Require = rint();
							Info_09a5 = curData_09a5;
						}

                        curData_0990.HPRatio.Add(Info_09a5);
					}
					curData_0990.AttackRatio = new List<DifficultyRequireInt>();
					int arraynum_AttackRatio_0990 = rint();
					for (int i_09a6 = 0; i_09a6 < arraynum_AttackRatio_0990; i_09a6++)
					{
						DifficultyRequireInt AttackRatio_09a6 = null;
						{
                            DifficultyRequireInt curData_09a6 = new DifficultyRequireInt();
							curData_09a6.DifficultyLevel = rint();
							curData_09a6.Require = rint();
							AttackRatio_09a6 = curData_09a6;
						}

                        curData_0990.AttackRatio.Add(AttackRatio_09a6);
					}
					curData_0990.AdvanceFighting = new List<DifficultyRequireInt>();
					int arraynum_AdvanceFighting_0990 = rint();
					for (int i_09a7 = 0; i_09a7 < arraynum_AdvanceFighting_0990; i_09a7++)
					{
						DifficultyRequireInt Info_09a7 = null;
						{
                            DifficultyRequireInt curData_09a7 = new DifficultyRequireInt();
							curData_09a7.DifficultyLevel = rint();
							curData_09a7.Require = rint();
							Info_09a7 = curData_09a7;
						}

                        curData_0990.AdvanceFighting.Add(Info_09a7);
					}
					// CalculateType, Order and Mode come between AdvanceFighting and
					// RequireKeyNumber, so these three ints split the run of difficulty lists.
					curData_0990.CalculateType = (MiJingType)rint();
					curData_0990.Order = rint();
					curData_0990.Mode = (MiJingMode)rint();
					curData_0990.RequireKeyNumber = new List<DifficultyRequireInt>();
					int arraynum_RequireKeyNumber_0990 = rint();
					for (int i_09a8 = 0; i_09a8 < arraynum_RequireKeyNumber_0990; i_09a8++)
					{
						DifficultyRequireInt Info_09a8 = null;
						{
                            DifficultyRequireInt curData_09a8 = new DifficultyRequireInt();
							curData_09a8.DifficultyLevel = rint();
							curData_09a8.Require = rint();
							Info_09a8 = curData_09a8;
						}

                        curData_0990.RequireKeyNumber.Add(Info_09a8);
					}
					curData_0990.PickCardDropGroup = new List<DifficultyRequireInt>();
					int arraynum_PickCardDropGroup_0990 = rint();
					for (int i_09a9 = 0; i_09a9 < arraynum_PickCardDropGroup_0990; i_09a9++)
					{
						DifficultyRequireInt Info_09a9 = null;
						{
                            DifficultyRequireInt curData_09a9 = new DifficultyRequireInt();
							curData_09a9.DifficultyLevel = rint();
							curData_09a9.Require = rint();
							Info_09a9 = curData_09a9;
						}

                        curData_0990.PickCardDropGroup.Add(Info_09a9);
					}
					curData_0990.FreePickCardRequireTime = new List<DifficultyRequireInt>();
					int arraynum_FreePickCardRequireTime_0990 = rint();
					for (int i_09aa = 0; i_09aa < arraynum_FreePickCardRequireTime_0990; i_09aa++)
					{
						DifficultyRequireInt Info_09aa = null;
						{
                            DifficultyRequireInt curData_09aa = new DifficultyRequireInt();
							curData_09aa.DifficultyLevel = rint();
							curData_09aa.Require = rint();
							Info_09aa = curData_09aa;
						}

                        curData_0990.FreePickCardRequireTime.Add(Info_09aa);
					}
					// FreePickCardRequireTime is the last list read, so the record ends here.
					newsource = curData_0990;
				}

				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}

        /// <summary>
        /// Serialises a MiJingSource list in the layout LoadSource_MiJingSource reads, then trims
        /// the scratch buffer to the bytes written.
        /// </summary>
        public byte[] SaveSource_MiJingSource(List<MiJingSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			int newsourcenumber = sourcelist.Count;
			write(newsourcenumber);
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
                MiJingSource curData_0990 = sourcelist[newsourcei];
				write(curData_0990.SourceVersion);
				write(curData_0990.MiJingID);
				write(curData_0990.Name);
				// Every top-level list here follows the same rule: null is written as count 0 and
				// reloads as an empty list.
				if (curData_0990.TextList == null)
				write(0);
				else
				{
                    int arraynum_TextList_0990 = curData_0990.TextList.Count;
					write(curData_0990.TextList.Count);
					for (int i_0990 = 0; i_0990 < arraynum_TextList_0990; i_0990++)
					{
                        Destiny.Framework.TagText curData_099b = curData_0990.TextList[i_0990];
						write(curData_099b.Tag);
						write(curData_099b.Text);
					}
				}
				write(curData_0990.RootID);
				if (curData_0990.RequireItemList == null)
				write(0);
				else
				{
                    int arraynum_RequireItemList_0990 = curData_0990.RequireItemList.Count;
					write(curData_0990.RequireItemList.Count);
					for (int i_099c = 0; i_099c < arraynum_RequireItemList_0990; i_099c++)
					{
                        MaterialItem curData_099c = curData_0990.RequireItemList[i_099c];
						write(curData_099c.ItemID);
						write(curData_099c.Number);
						write((int)curData_099c.ValueType);
					}
				}
				write(curData_0990.TimeLimit);
				write(curData_0990.MemberNumber);
				// RoomList and OpenWeekDay entries are written as bare ints after their count.
				if (curData_0990.RoomList == null)
				write(0);
				else
				{
                    int arraynum_RoomList_0990 = curData_0990.RoomList.Count;
					write(curData_0990.RoomList.Count);
					for (int i_099d = 0; i_099d < arraynum_RoomList_0990; i_099d++)
					{
						write(curData_0990.RoomList[i_099d]);
					}
				}
				write(curData_0990.DailyMaxTimes);
				write(curData_0990.EnergyCost);
				if (curData_0990.OpenWeekDay == null)
				write(0);
				else
				{
                    int arraynum_OpenWeekDay_0990 = curData_0990.OpenWeekDay.Count;
					write(curData_0990.OpenWeekDay.Count);
					for (int i_099e = 0; i_099e < arraynum_OpenWeekDay_0990; i_099e++)
					{
						write(curData_0990.OpenWeekDay[i_099e]);
					}
				}
				write(curData_0990.Icon);
				// Each reward writes its DifficultyLevel before its inner list, and a null inner
				// RewardList is written as count 0.
				if (curData_0990.RewardList == null)
				write(0);
				else
				{
                    int arraynum_RewardList_0990 = curData_0990.RewardList.Count;
					write(curData_0990.RewardList.Count);
					for (int i_099f = 0; i_099f < arraynum_RewardList_0990; i_099f++)
					{
                        MiJingReward curData_099f = curData_0990.RewardList[i_099f];
						write(curData_099f.DifficultyLevel);
						if (curData_099f.RewardList == null)
						write(0);
						else
						{
                            int arraynum_RewardList_099f = curData_099f.RewardList.Count;
							write(curData_099f.RewardList.Count);
							for (int i_09a0 = 0; i_09a0 < arraynum_RewardList_099f; i_09a0++)
							{
                                MaterialItem curData_09a0 = curData_099f.RewardList[i_09a0];
								write(curData_09a0.ItemID);
								write(curData_09a0.Number);
								write((int)curData_09a0.ValueType);
							}
						}
					}
				}
				write(curData_0990.MusicID);
				if (curData_0990.RequireLevel == null)
				write(0);
				else
				{
                    int arraynum_RequireLevel_0990 = curData_0990.RequireLevel.Count;
					write(curData_0990.RequireLevel.Count);
					for (int i_09a1 = 0; i_09a1 < arraynum_RequireLevel_0990; i_09a1++)
					{
                        DifficultyRequireInt curData_09a1 = curData_0990.RequireLevel[i_09a1];
						write(curData_09a1.DifficultyLevel);
						write(curData_09a1.Require);
					}
				}
				// Show items write the embedded MaterialItem fields inline with no null marker,
				// matching the load, which always reads exactly three ints after DifficultyLevel.
				if (curData_0990.ShowItemList == null)
				write(0);
				else
				{
                    int arraynum_ShowItemList_0990 = curData_0990.ShowItemList.Count;
					write(curData_0990.ShowItemList.Count);
					for (int i_09a2 = 0; i_09a2 < arraynum_ShowItemList_0990; i_09a2++)
					{
                        MiJingShowMaterialItem curData_09a2 = curData_0990.ShowItemList[i_09a2];
						write(curData_09a2.DifficultyLevel);
						write(curData_09a2.MaterialItem.ItemID);
						write(curData_09a2.MaterialItem.Number);
						write((int)curData_09a2.MaterialItem.ValueType);
					}
				}
				if (curData_0990.EnemyList == null)
				write(0);
				else
				{
                    int arraynum_EnemyList_0990 = curData_0990.EnemyList.Count;
					write(curData_0990.EnemyList.Count);
					for (int i_09a3 = 0; i_09a3 < arraynum_EnemyList_0990; i_09a3++)
					{
                        // Each enemy writes DifficultyLevel and then the four CopyEnemy fields,
                        // with the two enums cast to int.
                        MiJingEnemy curData_09a3 = curData_0990.EnemyList[i_09a3];
						write(curData_09a3.DifficultyLevel);
						write(curData_09a3.Enemy.MobID);
						write((int)curData_09a3.Enemy.EliteType);
						write(curData_09a3.Enemy.Level);
						write((int)curData_09a3.Enemy.Rarity);
					}
				}
				if (curData_0990.HPRatio == null)
				write(0);
				else
				{
                    int arraynum_HPRatio_0990 = curData_0990.HPRatio.Count;
					write(curData_0990.HPRatio.Count);
					for (int i_09a5 = 0; i_09a5 < arraynum_HPRatio_0990; i_09a5++)
					{
                        DifficultyRequireInt curData_09a5 = curData_0990.HPRatio[i_09a5];
						write(curData_09a5.DifficultyLevel);
						write(curData_09a5.Require);
					}
				}
				if (curData_0990.AttackRatio == null)
				write(0);
				else
				{
                    int arraynum_AttackRatio_0990 = curData_0990.AttackRatio.Count;
					write(curData_0990.AttackRatio.Count);
					for (int i_09a6 = 0; i_09a6 < arraynum_AttackRatio_0990; i_09a6++)
					{
                        DifficultyRequireInt curData_09a6 = curData_0990.AttackRatio[i_09a6];
						write(curData_09a6.DifficultyLevel);
						write(curData_09a6.Require);
					}
				}
				if (curData_0990.AdvanceFighting == null)
				write(0);
				else
				{
                    int arraynum_AdvanceFighting_0990 = curData_0990.AdvanceFighting.Count;
					write(curData_0990.AdvanceFighting.Count);
					for (int i_09a7 = 0; i_09a7 < arraynum_AdvanceFighting_0990; i_09a7++)
					{
                        DifficultyRequireInt curData_09a7 = curData_0990.AdvanceFighting[i_09a7];
						write(curData_09a7.DifficultyLevel);
						write(curData_09a7.Require);
					}
				}
				// CalculateType and Mode are written as ints in the same slots the load casts back
				// to their enums.
				write((int)curData_0990.CalculateType);
				write(curData_0990.Order);
				write((int)curData_0990.Mode);
				if (curData_0990.RequireKeyNumber == null)
				write(0);
				else
				{
                    int arraynum_RequireKeyNumber_0990 = curData_0990.RequireKeyNumber.Count;
					write(curData_0990.RequireKeyNumber.Count);
					for (int i_09a8 = 0; i_09a8 < arraynum_RequireKeyNumber_0990; i_09a8++)
					{
                        DifficultyRequireInt curData_09a8 = curData_0990.RequireKeyNumber[i_09a8];
						write(curData_09a8.DifficultyLevel);
						write(curData_09a8.Require);
					}
				}
				if (curData_0990.PickCardDropGroup == null)
				write(0);
				else
				{
                    int arraynum_PickCardDropGroup_0990 = curData_0990.PickCardDropGroup.Count;
					write(curData_0990.PickCardDropGroup.Count);
					for (int i_09a9 = 0; i_09a9 < arraynum_PickCardDropGroup_0990; i_09a9++)
					{
                        DifficultyRequireInt curData_09a9 = curData_0990.PickCardDropGroup[i_09a9];
						write(curData_09a9.DifficultyLevel);
						write(curData_09a9.Require);
					}
				}
				if (curData_0990.FreePickCardRequireTime == null)
				write(0);
				else
				{
                    int arraynum_FreePickCardRequireTime_0990 = curData_0990.FreePickCardRequireTime.Count;
					write(curData_0990.FreePickCardRequireTime.Count);
					for (int i_09aa = 0; i_09aa < arraynum_FreePickCardRequireTime_0990; i_09aa++)
					{
                        DifficultyRequireInt curData_09aa = curData_0990.FreePickCardRequireTime[i_09aa];
						write(curData_09aa.DifficultyLevel);
						write(curData_09aa.Require);
					}
				}
            }
            // The returned array is a copy of the first pos bytes of the scratch buffer.
            byte[] savebuffer = new byte[pos];
            Buffer.BlockCopy(buff, 0, savebuffer, 0, pos);
            return savebuffer;
		}

        /// <summary>
        /// Rebuilds a MijingZoneSource list from bytes produced by SaveSource_MijingZoneSource.
        /// </summary>
        public List<MijingZoneSource> LoadSource_MijingZoneSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<MijingZoneSource> newsourcelist = new List<MijingZoneSource>();
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				MijingZoneSource newsource = null;
				{
					MijingZoneSource curData_09ab = new MijingZoneSource();
					curData_09ab.SourceVersion = rint();
					curData_09ab.ID = rint();
					curData_09ab.Name = rstring();
					curData_09ab.Icon = rstring();
					// Each zone entry is three ints, SecretlandID, MapX and MapY, after the list's
					// int count.
					curData_09ab.MiJingZoneDataList = new List<MiJingZoneData>();
					int arraynum_MiJingZoneDataList_09ab = rint();
					for (int i_09ab = 0; i_09ab < arraynum_MiJingZoneDataList_09ab; i_09ab++)
					{
						MiJingZoneData MiJingZoneData_09ac = null;
						{
                            MiJingZoneData curData_09ac = new MiJingZoneData();
							curData_09ac.SecretlandID = rint();
							curData_09ac.MapX = rint();
							curData_09ac.MapY = rint();
							MiJingZoneData_09ac = curData_09ac;
						}

                        curData_09ab.MiJingZoneDataList.Add(MiJingZoneData_09ac);
					}
					// Order follows the zone list and ends the record.
					curData_09ab.Order = rint();
					newsource = curData_09ab;
				}

				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}

        /// <summary>
        /// Serialises a MijingZoneSource list in the layout LoadSource_MijingZoneSource reads,
        /// returning only the bytes written.
        /// </summary>
        public byte[] SaveSource_MijingZoneSource(List<MijingZoneSource> sourcelist)
		{
			Reset();
			buff = new byte[12582912];
			int newsourcenumber = sourcelist.Count;
			write(newsourcenumber);
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
                MijingZoneSource curData_09ab = sourcelist[newsourcei];
				write(curData_09ab.SourceVersion);
				write(curData_09ab.ID);
				write(curData_09ab.Name);
				write(curData_09ab.Icon);
				// A null MiJingZoneDataList is written as count 0 and reloads as an empty list.
				if (curData_09ab.MiJingZoneDataList == null)
				write(0);
				else
				{
                    int arraynum_MiJingZoneDataList_09ab = curData_09ab.MiJingZoneDataList.Count;
					write(curData_09ab.MiJingZoneDataList.Count);
					for (int i_09ab = 0; i_09ab < arraynum_MiJingZoneDataList_09ab; i_09ab++)
					{
                        MiJingZoneData curData_09ac = curData_09ab.MiJingZoneDataList[i_09ab];
						write(curData_09ac.SecretlandID);
						write(curData_09ac.MapX);
						write(curData_09ac.MapY);
					}
				}
				// Order is written last, after the zone list, matching the load.
				write(curData_09ab.Order);
            }
            // pos equals the bytes written, so the copy drops the unused tail of the scratch
            // buffer.
            byte[] savebuffer = new byte[pos];
            Buffer.BlockCopy(buff, 0, savebuffer, 0, pos);
            return savebuffer;
		}

        /// <summary>
        /// Rebuilds a MoJingSource list from bytes in the same count-prefixed layout, reading each
        /// record's fields in a fixed order.
        /// </summary>
        public List<MoJingSource> LoadSource_MoJingSource(byte[] buf)
		{
			Reset();
			buff = buf;
			pos = 0;
			List<MoJingSource> newsourcelist = new List<MoJingSource>();
			int newsourcenumber = rint();
			int newsourcei;
			for (newsourcei = 0; newsourcei < newsourcenumber; newsourcei++)
			{
				MoJingSource newsource = null;
				{
					MoJingSource curData_09ad = new MoJingSource();
					curData_09ad.SourceVersion = rint();
					curData_09ad.MoJingID = rint();
					curData_09ad.Name = rstring();
					curData_09ad.Icon = rstring();
					// Type is read before TextList here, unlike the other record types, so this
					// layout's order is specific to MoJingSource.
					curData_09ad.Type = (MoJingType)rint();
					curData_09ad.TextList = new List<Destiny.Framework.TagText>();
					int arraynum_TextList_09ad = rint();
					for (int i_09ad = 0; i_09ad < arraynum_TextList_09ad; i_09ad++)
					{
						Destiny.Framework.TagText Text_09b0 = null;
						{
                            Destiny.Framework.TagText curData_09b0 = new Destiny.Framework.TagText();
							curData_09b0.Tag = rstring();
							curData_09b0.Text = rstring();
							Text_09b0 = curData_09b0;
						}

                        curData_09ad.TextList.Add(Text_09b0);
					}
					// BaseAttributeTable and GrowthAttributeTable share one entry layout:
					// AttributeType as an int, Value and PercentageValue as doubles, then Flag and
					// Rank as ints.
					curData_09ad.BaseAttributeTable = new List<RankAttributeValue>();
					int arraynum_BaseAttributeTable_09ad = rint();
					for (int i_09b1 = 0; i_09b1 < arraynum_BaseAttributeTable_09ad; i_09b1++)
					{
						RankAttributeValue AttributeTable_09b2 = null;
						{
                            RankAttributeValue curData_09b2 = new RankAttributeValue();
							curData_09b2.Type = (AttributeType)rint();
							// Value and PercentageValue are read with rdouble, the only double
							// fields in this file, so the writer must emit doubles in these two
							// slots.
							curData_09b2.Value = rdouble();
							curData_09b2.PercentageValue = rdouble();
							curData_09b2.Flag = rint();
							curData_09b2.Rank = rint();
							AttributeTable_09b2 = curData_09b2;
						}

                        curData_09ad.BaseAttributeTable.Add(AttributeTable_09b2);
					}
					curData_09ad.GrowthAttributeTable = new List<RankAttributeValue>();
					int arraynum_GrowthAttributeTable_09ad = rint();
					for (int i_09b3 = 0; i_09b3 < arraynum_GrowthAttributeTable_09ad; i_09b3++)
					{
						RankAttributeValue AttributeTable_09b4 = null;
						{
                            RankAttributeValue curData_09b4 = new RankAttributeValue();
							curData_09b4.Type = (AttributeType)rint();
							curData_09b4.Value = rdouble();
							curData_09b4.PercentageValue = rdouble();
							curData_09b4.Flag = rint();
							curData_09b4.Rank = rint();
							AttributeTable_09b4 = curData_09b4;
						}

                        curData_09ad.GrowthAttributeTable.Add(AttributeTable_09b4);
					}
					// MoJingAttributeType is the final field, read as an int and cast to its enum
					// after both attribute tables.
					curData_09ad.MoJingAttributeType = (MoJingAttributeType)rint();
					newsource = curData_09ad;
				}


				newsourcelist.Add(newsource);
			}
			return newsourcelist;
		}
        
    }
}

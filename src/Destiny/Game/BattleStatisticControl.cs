/*
 * Collects per-battle statistics for each player group and hands them to the statistics UI.
 * Initailize builds one group per gamer ID from the battle cache, with its heroes keyed by MobID.
 * AddData then routes each damage or heal event to the attacker's and the target's records.
 * StartBuffTime/EndBuffTime time buffs in turns, AddBreakTimes/AddDispedTimes count control
 * effects, and Die closes a hero's open timers. All methods share the one Model, so Initailize
 * must run first; until then every gamer lookup fails and events are ignored.
 */
using UnityEngine;
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game {
	public class BattleStatisticControl {
		
		/// <summary>
		/// The _instance.
		/// </summary>
		private static BattleStatisticControl _instance;
	
		/// <summary>
		/// Maps each gamer ID to its group; the same object is handed to the UI in Initailize.
		/// Clear sets it to null.
		/// </summary>
		private BattleStatisticModel Model;

		private BattleStatisticControl(){
			Model = new BattleStatisticModel();
		}

		/// <summary>
		/// 获取单例的Command对象
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public static BattleStatisticControl Instance{
			
			get{
				
				// Created lazily on first access, including the first access after Clear has reset
				// the field.
				if(_instance == null){
	
					_instance = new BattleStatisticControl();
				}
				
				return _instance;
			}
		}

		/// <summary>
		/// Drops the model and the singleton, so the next Instance access builds a new controller
		/// with an empty model.
		/// </summary>
		public void Clear(){
			Model = null;
			_instance = null;
		}

		/// <summary>
		/// Does nothing while the battle is being left. Otherwise, for each battle group it creates
		/// a statistics group keyed by GamerID, holding one hero record per hero keyed by MobID and
		/// the pet's ID and level. Keys are inserted with Add, so a repeated gamer ID or MobID is
		/// not merged into the existing entry.
		/// </summary>
		public void Initailize(){
			if (BattleCache.GetInstance().IsLeaving){
				return ;
			}
			List<BattleGroupInfo> groupList = BattleCache.GetInstance().BattleInfo.GroupList;
			for (int i = 0, length = groupList.Count; i < length; i++){
				BattleStatisticGroup group = new BattleStatisticGroup();
				group.GamerID = groupList[i].GamerID;
				for (int j = 0, length1 = groupList[i].HeroInfoList.Count; j < length1; j++){
					BattleHeroDataModel hero = new BattleHeroDataModel();
					hero.HeroInfo = groupList[i].HeroInfoList[j];
					// The MobID comes from the hero's static source data, so later events carrying
					// MobIDFrom or MobIDTo can find this record.
					HeroSource source = SourceCache<HeroSource>.GetSource(hero.HeroInfo.HeroID);
					hero.MobID = source.MobID;
					group.DictMobIDToHero.Add(hero.MobID, hero);
				}
				Model.DictGamerToGroup.Add(groupList[i].GamerID, group);
				group.DestinyData.GodID = groupList[i].Pet.PetID;
				group.DestinyData.GodLevel = groupList[i].Pet.PetLevel;
			}
			// The UI gets the same model instance, so records updated by later calls are the ones
			// it reads.
			UIContainer.Instance.StatisticMain.Initailize(Model);
		}

		public void AddData(BattleDamage battleDamage){
			// Recording stops once the battle has a result (isWin non-zero) and never happens
			// during story state.
			if (BattleRuleManager.Instance.isWin != 0 || GameControl.Instance.state == GameState.Story){
				return ;
			}
			// Events are skipped unless they are counted normal attacks or carry an ability
			// (AbilityID of -1 means none).
			if (!battleDamage.IsNormalAttack_Statistic && battleDamage.AbilityID == -1){
				return ;
			}
			// A miss is credited only to the attacker's dealt-damage records, where AddAbilityData
			// counts it as a dodge; the target gets nothing.
			if (!battleDamage.IsHit){
				if (Model.DictGamerToGroup.ContainsKey(battleDamage.GamerIDFrom)){
					BattleStatisticGroup group = Model.DictGamerToGroup[battleDamage.GamerIDFrom];
					AddDataToHurt(group, battleDamage);
				}
				return ;
			}
			if (string.IsNullOrEmpty(battleDamage.GamerIDFrom) || string.IsNullOrEmpty(battleDamage.GamerIDTo)){
				PrintDebug(battleDamage, 0);
				return ;
			}
			// The sign of Damage chooses the branch. For example, Damage -120 adds 120 to the
			// attacker's dealt damage and 120 to the target's damage taken. Zero or positive
			// values are treated as healing.
			if (Model.DictGamerToGroup.ContainsKey(battleDamage.GamerIDFrom)){
				BattleStatisticGroup group = Model.DictGamerToGroup[battleDamage.GamerIDFrom];
				if (battleDamage.Damage < 0){
					AddDataToHurt(group, battleDamage);
				}else{
					AddDataToHeal(group, battleDamage);
				}
				if (Model.DictGamerToGroup.ContainsKey(battleDamage.GamerIDTo)){
					BattleStatisticGroup groupTo = Model.DictGamerToGroup[battleDamage.GamerIDTo];
					if (battleDamage.Damage < 0){
						AddDataToBeHurt(groupTo, battleDamage);
					}else{
						AddDataToBeHeal(groupTo, battleDamage);
					}
				}
			}else if (Model.DictGamerToGroup.ContainsKey(battleDamage.GamerIDTo)){
				BattleStatisticGroup group = Model.DictGamerToGroup[battleDamage.GamerIDTo];
				if (battleDamage.Damage < 0){
					AddDataToBeHurt(group, battleDamage);
				}else{
					AddDataToBeHeal(group, battleDamage);
				}
			}
		}

		public void StartBuffTime(string gamerID, int mobID, BattleStatus status, int level, int stoneID = 0){
			// Opening a buff is the same path as ending one, but with startRecord true and a time
			// of 0.
			EndBuffTime(gamerID, mobID, status, level, 0, stoneID, true);
		}

		/// <summary>
		/// Buff time is measured in battle turns (SpendTurn), not taken from the time argument.
		/// Each call starts or stops the timer on the receiver's entry, then on the caster's entry
		/// or on the group's destiny entry.
		/// </summary>
		public void EndBuffTime(string gamerID, int mobID, BattleStatus status, int level, int time, int stoneID = 0, bool startRecord = false){
			if (BattleRuleManager.Instance.isWin != 0 || GameControl.Instance.state == GameState.Story){
				return ;
			}
			// Because && binds tighter than ||, this reads as: status is null, has no duration, or
			// is neither Buff nor BuffCantDispel. Such statuses pass only if their data sets
			// BuffInStatistic; a null status always returns.
			if (status == null || status.Duration <= 0 || status.Data.Type != BattleStatusType.Buff && status.Data.Type != BattleStatusType.BuffCantDispel){
				if (status == null || !status.Data.BuffInStatistic){
					return ;
				}
			}
			if (!Model.DictGamerToGroup.ContainsKey(gamerID)){
				return ;
			}
			BattleStatisticGroup group = Model.DictGamerToGroup[gamerID];
			BattleStatisticBuffControl daoju = null;
			int abilityID = status.AbilityID;
			// Received-buff entries use the key abilityID + "false" and cast entries use abilityID
			// + "true". For example, ability 305 gives "305false" and "305true", so one hero can
			// hold both for the same ability.
			if (group.DictMobIDToHero.ContainsKey(mobID)){
				BattleHeroDataModel hero = group.DictMobIDToHero[mobID];
				// Dead heroes accrue nothing more; Die has already closed their received timers.
				if (hero.IsDead){
					return ;
				}
				string key = abilityID + "false";
				if (hero.DictAiblityID_IsCasterToBuff.ContainsKey(key)){
					daoju = hero.DictAiblityID_IsCasterToBuff[key];
				}else{
					// BuffCount counts distinct abilities received, so it rises only when the key
					// is first seen.
					hero.BuffCount ++;
					group.BuffCount ++;
				}
				bool daojuAddNew = false;
				if (daoju == null){
					daoju = new BattleStatisticBuffControl();
					hero.DictAiblityID_IsCasterToBuff.Add(key, daoju);
					daojuAddNew = true;
				}
				AddDataToBuff(daoju, abilityID, level, time, startRecord, daojuAddNew, false, stoneID);
			}
			AbilitySource ability = Destiny.Framework.SourceCache<AbilitySource>.GetSource(abilityID);
			// Abilities of type God are credited to the group's destiny record instead of a caster
			// hero. The receiver's entry is also linked into that record's Buffs list, once only.
			if (ability.Type == AbilityType.God){
				BattleStatisticBuffControl destiny = null;
				bool destinyAddNew = false;
				BattleGodDataModel god = group.DestinyData;
				if (god.DictAiblityIDToBuff.ContainsKey(abilityID)){
					destiny = god.DictAiblityIDToBuff[abilityID];
				}else{
					destiny = new BattleStatisticBuffControl();
					destinyAddNew = true;
					god.DictAiblityIDToBuff.Add(abilityID, destiny);
				}
				if (!destiny.Buffs.Contains(daoju)){
					destiny.Buffs.Add(daoju);
				}
				AddDataToBuff(destiny, abilityID, level, time, startRecord, destinyAddNew, true, stoneID);
			}else{
				// For other abilities, the caster is found through the status's own GamerID and
				// CastMobID, which may belong to another group. The receiver's entry is linked
				// only when the caster entry is first created.
				if (Model.DictGamerToGroup.ContainsKey(status.GamerID)){
					BattleStatisticGroup casterGroup = Model.DictGamerToGroup[status.GamerID];
					if (casterGroup.DictMobIDToHero.ContainsKey(status.CastMobID)){
						BattleHeroDataModel hero = casterGroup.DictMobIDToHero[status.CastMobID];
						if (hero.IsDead){
							return ;
						}
						BattleStatisticBuffControl buff = null;
						string key = abilityID + "true";
						if (hero.DictAiblityID_IsCasterToBuff.ContainsKey(key)){
							buff = hero.DictAiblityID_IsCasterToBuff[key];
						}
						bool buffAddNew = false;
						if (buff == null){
							buff = new BattleStatisticBuffControl();
							hero.DictAiblityID_IsCasterToBuff.Add(key, buff);
							buffAddNew = true;
							buff.Buffs.Add(daoju);
						}
						AddDataToBuff(buff, abilityID, level, time, startRecord, buffAddNew, true, stoneID);
					}
				}
			}
		}

		/// <summary>
		/// Counts break events, not durations. When the hero is found and the ability is of type
		/// God, both branches run and group.BreakCount grows twice. For example, times = 2 raises
		/// it by 4.
		/// </summary>
		public void AddBreakTimes(string gamerID, int mobID, int abilityID, int level, int times, int stoneID = 0){
			if (BattleRuleManager.Instance.isWin != 0 || GameControl.Instance.state == GameState.Story){
				return ;
			}
			if (!Model.DictGamerToGroup.ContainsKey(gamerID)){
				return ;
			}
			BattleStatisticGroup group = Model.DictGamerToGroup[gamerID];
			BattleStatisticBuffControl buff = null;
			if (group.DictMobIDToHero.ContainsKey(mobID)){
				BattleHeroDataModel hero = group.DictMobIDToHero[mobID];
				if (hero.IsDead){
					return ;
				}
				if (hero.DictAiblityIDToBreak.ContainsKey(abilityID)){
					buff = hero.DictAiblityIDToBreak[abilityID];
				}
				bool buffAddNew = false;
				if (buff == null){
					buff = new BattleStatisticBuffControl();
					hero.DictAiblityIDToBreak.Add(abilityID, buff);
					buffAddNew = true;
				}
				AddDataToControl(buff, abilityID, level, times, buffAddNew, stoneID);
				hero.BreakCount += times;
				group.BreakCount += times;
			}
			// This branch runs even when mobID is not in the group. Only a dead hero stops it,
			// through the early return.
			AbilitySource ability = Destiny.Framework.SourceCache<AbilitySource>.GetSource(abilityID);
			if (ability.Type == AbilityType.God){
				bool buffAddNew = false;
				BattleGodDataModel god = group.DestinyData;
				if (god.DictAiblityIDToBreak.ContainsKey(abilityID)){
					buff = god.DictAiblityIDToBreak[abilityID];
				}else{
					buff = new BattleStatisticBuffControl();
					buffAddNew = true;
					god.DictAiblityIDToBreak.Add(abilityID, buff);
				}
				AddDataToControl(buff, abilityID, level, times, buffAddNew, stoneID);
				god.BreakCount += times;
				group.BreakCount += times;
			}
		}

		/// <summary>
		/// Mirrors AddBreakTimes using the dispel dictionaries and counters, including the double
		/// group count for God abilities.
		/// </summary>
		public void AddDispedTimes(string gamerID, int mobID, int abilityID, int level, int times, int stoneID = 0){
			if (BattleRuleManager.Instance.isWin != 0 || GameControl.Instance.state == GameState.Story){
				return ;
			}
			if (!Model.DictGamerToGroup.ContainsKey(gamerID)){
				return ;
			}
			BattleStatisticGroup group = Model.DictGamerToGroup[gamerID];
			BattleStatisticBuffControl buff = null;
			if (group.DictMobIDToHero.ContainsKey(mobID)){
				BattleHeroDataModel hero = group.DictMobIDToHero[mobID];
				if (hero.IsDead){
					return ;
				}
				if (hero.DictAiblityIDToDispel.ContainsKey(abilityID)){
					buff = hero.DictAiblityIDToDispel[abilityID];
				}
				bool buffAddNew = false;
				if (buff == null){
					buff = new BattleStatisticBuffControl();
					hero.DictAiblityIDToDispel.Add(abilityID, buff);
					buffAddNew = true;
				}
				AddDataToControl(buff, abilityID, level, times, buffAddNew, stoneID);
				hero.DispelCount += times;
				group.DispelCount += times;
			}
			AbilitySource ability = Destiny.Framework.SourceCache<AbilitySource>.GetSource(abilityID);
			if (ability.Type == AbilityType.God){
				bool buffAddNew = false;
				BattleGodDataModel god = group.DestinyData;
				if (god.DictAiblityIDToDispel.ContainsKey(abilityID)){
					buff = god.DictAiblityIDToDispel[abilityID];
				}else{
					buff = new BattleStatisticBuffControl();
					buffAddNew = true;
					god.DictAiblityIDToDispel.Add(abilityID, buff);
				}
				AddDataToControl(buff, abilityID, level, times, buffAddNew, stoneID);
				god.DispelCount += times;
				group.DispelCount += times;
			}
		}

		/// <summary>
		/// Marks the hero dead, stores the current turn as LiveTime, and closes every open
		/// received-buff timer. For example, StartTurn 3 at SpendTurn 7 adds 4 to Value. Timers on
		/// cast entries stay open.
		/// </summary>
		public void Die(string gamerID, int mobID){
			if (!Model.DictGamerToGroup.ContainsKey(gamerID)){
				return ;
			}
			BattleStatisticGroup group = Model.DictGamerToGroup[gamerID];
			if (!group.DictMobIDToHero.ContainsKey(mobID)){
				return ;
			}
			BattleHeroDataModel hero = group.DictMobIDToHero[mobID];
			hero.IsDead = true;
			hero.LiveTime = (int)BattleCache.GetInstance().SpendTurn;
			foreach (KeyValuePair<string, BattleStatisticBuffControl> data in hero.DictAiblityID_IsCasterToBuff){
				if (data.Value.StartRecord && !data.Value.IsCast){
					data.Value.StartRecord = false;
					data.Value.Value += (int)BattleCache.GetInstance().SpendTurn - data.Value.StartTurn;
				}
			}
		}

		/// <summary>
		/// The key combines ability, stone and damage type. Damage from a stone (StoneID &gt; 0) is
		/// instead keyed by the stone ID alone, stored on the destiny record, and merged regardless
		/// of ability or type.
		/// </summary>
		private void AddDataToHurt(BattleStatisticGroup group, BattleDamage battleDamage){
			string abilityKey = battleDamage.AbilityID +"_"+ battleDamage.StoneID+"_"+battleDamage.Type;
			if (battleDamage.StoneID > 0){
				abilityKey = battleDamage.StoneID.ToString();
				BattleStatisticAbility ability = null;
				if (group.DestinyData.DictAbilityIDToHurt.ContainsKey(abilityKey)){
					ability = group.DestinyData.DictAbilityIDToHurt[abilityKey];
				}
				ability = AddAbilityData(battleDamage, ability);
				ability.StoneID = battleDamage.StoneID;
				CollectionHelper.Add(group.DestinyData.DictAbilityIDToHurt, abilityKey, ability);
				double damage = System.Math.Abs(battleDamage.Damage);
				group.DestinyData.Damage += damage;
				group.Damage += damage;
			}else{
				if (group.DictMobIDToHero.ContainsKey(battleDamage.MobIDFrom)) {
					BattleHeroDataModel hero = group.DictMobIDToHero[battleDamage.MobIDFrom];
					BattleStatisticAbility ability = null;
					if (hero.DictAbilityIDToHurt.ContainsKey(abilityKey)){
						ability = hero.DictAbilityIDToHurt[abilityKey];
					}
					// The key was built before this reset, so normal attacks stay under their
					// original key, but a newly created record gets AbilityID 0. The caller's
					// BattleDamage object is changed.
					if (battleDamage.IsNormalAttack_Statistic){
						battleDamage.AbilityID = 0;
					}
					ability = AddAbilityData(battleDamage, ability);
					CollectionHelper.Add(hero.DictAbilityIDToHurt, abilityKey, ability);
					double damage = System.Math.Abs(battleDamage.Damage);
					hero.Damage += damage;
					group.Damage += damage;
				} else {
					PrintDebug(battleDamage, 1);
				}
			}
		}

		/// <summary>
		/// Source records are keyed by the attacker's NameFrom. If that name contains "Destiny" or
		/// a stone is involved, the key is "stoneID|gamerID" instead, for example "12|g1".
		/// </summary>
		private void AddDataToBeHurt(BattleStatisticGroup group, BattleDamage battleDamage){
			BattleStatisticBeHurt beHurt = null;
			bool isDestiny = false;
			BattleHeroDataModel hurtHero = null;
			string key = battleDamage.NameFrom;
			if (key.IndexOf("Destiny") >= 0 || battleDamage.StoneID > 0){
				key = battleDamage.StoneID +"|"+ battleDamage.GamerIDFrom;
				isDestiny = true;
			}else{
				// The attacking hero is looked up only so a new record can show its hero info.
				if (Model.DictGamerToGroup.ContainsKey(battleDamage.GamerIDFrom)){
					BattleStatisticGroup castGroup = Model.DictGamerToGroup[battleDamage.GamerIDFrom];
					if (castGroup.DictMobIDToHero.ContainsKey(battleDamage.MobIDFrom)){
						hurtHero = castGroup.DictMobIDToHero[battleDamage.MobIDFrom];
					}
				}
			}
			// A target stone means the group's destiny side took the damage, not a hero.
			if (battleDamage.StoneIDTo > 0){
				if (group.DestinyData.DictKeyToBeHurt.ContainsKey(key)){
					beHurt = group.DestinyData.DictKeyToBeHurt[key];
				}
				beHurt = AddBeHurtData(battleDamage, beHurt, isDestiny, hurtHero);
				CollectionHelper.Add(group.DestinyData.DictKeyToBeHurt, key, beHurt);
				group.DestinyData.Hurt += System.Math.Abs(battleDamage.Damage);
				group.Hurt += System.Math.Abs(battleDamage.Damage);
			}else{
				if (group.DictMobIDToHero.ContainsKey(battleDamage.MobIDTo)){
					BattleHeroDataModel hero = group.DictMobIDToHero[battleDamage.MobIDTo];
					if (hero.DictKeyToBeHurt.ContainsKey(key)){
						beHurt = hero.DictKeyToBeHurt[key];
					}
					beHurt = AddBeHurtData(battleDamage, beHurt, isDestiny, hurtHero);
					CollectionHelper.Add(hero.DictKeyToBeHurt, key, beHurt);
					hero.Hurt += System.Math.Abs(battleDamage.Damage);
					group.Hurt += System.Math.Abs(battleDamage.Damage);
				}else{
					PrintDebug(battleDamage, 2);
				}
			}
		}

		private void AddDataToHeal(BattleStatisticGroup group, BattleDamage battleDamage){
			// Unlike the damage key, this one leaves out the damage type.
			string abilityKey = battleDamage.AbilityID +"_"+ battleDamage.StoneID;
			if (battleDamage.StoneID > 0){
				abilityKey = battleDamage.StoneID.ToString();
				BattleStatisticAbility ability = null;
				if (group.DestinyData.DictAbilityIDToHeal.ContainsKey(abilityKey)){
					ability = group.DestinyData.DictAbilityIDToHeal[abilityKey];
				}
				ability = AddAbilityData(battleDamage, ability);
				ability.StoneID = battleDamage.StoneID;
				CollectionHelper.Add(group.DestinyData.DictAbilityIDToHeal, abilityKey, ability);
				group.DestinyData.Heal += System.Math.Abs(battleDamage.Damage);
				group.Heal += System.Math.Abs(battleDamage.Damage);
			}else{
				if (group.DictMobIDToHero.ContainsKey(battleDamage.MobIDFrom)){
					BattleHeroDataModel hero = group.DictMobIDToHero[battleDamage.MobIDFrom];
					// Only heroes with BasicRoleID 6 get credit for heals they cast; heals from
					// other heroes are dropped without a record.
					if (CheckIsWhiteMagician(hero)){
						BattleStatisticAbility ability = null;
						if (hero.DictAbilityIDToHeal.ContainsKey(abilityKey)){
							ability = hero.DictAbilityIDToHeal[abilityKey];
						}
						ability = AddAbilityData(battleDamage, ability);
						CollectionHelper.Add(hero.DictAbilityIDToHeal, abilityKey, ability);
						hero.Heal += System.Math.Abs(battleDamage.Damage);
						group.Heal += System.Math.Abs(battleDamage.Damage);
					}
				}else{
					PrintDebug(battleDamage, 3);
				}
			}
		}

		/// <summary>
		/// This reverses AddDataToHeal. Heroes with BasicRoleID 6 add only to the received totals,
		/// while other heroes also get a per-ability breakdown. A destiny target gets only the
		/// totals.
		/// </summary>
		private void AddDataToBeHeal(BattleStatisticGroup group, BattleDamage battleDamage){
			string abilityKey = battleDamage.AbilityID +"_"+battleDamage.StoneID;
			if (battleDamage.StoneIDTo > 0){
				abilityKey = battleDamage.StoneID.ToString();
				group.DestinyData.GetHeal += System.Math.Abs(battleDamage.Damage);
				group.GetHeal += System.Math.Abs(battleDamage.Damage);
			}else{
				if (group.DictMobIDToHero.ContainsKey(battleDamage.MobIDTo)){
					BattleHeroDataModel hero = group.DictMobIDToHero[battleDamage.MobIDTo];
					if (!CheckIsWhiteMagician(hero)){
						BattleStatisticAbility ability = null;
						if (hero.DictAbilityIDToHeal.ContainsKey(abilityKey)){
							ability = hero.DictAbilityIDToHeal[abilityKey];
						}
						ability = AddAbilityData(battleDamage, ability);
						ability.StoneID = battleDamage.StoneID;
						CollectionHelper.Add(hero.DictAbilityIDToHeal, abilityKey, ability);
						hero.GetHeal += System.Math.Abs(battleDamage.Damage);
						group.GetHeal += System.Math.Abs(battleDamage.Damage);
					}else{
						hero.GetHeal += System.Math.Abs(battleDamage.Damage);
						group.GetHeal += System.Math.Abs(battleDamage.Damage);
					}
				}else{
					PrintDebug(battleDamage, 4);
				}
			}
		}

		/// <summary>
		/// Recomputes from zero, so repeated calls do not add up. A group's BuffTime is the sum of
		/// its heroes' cast-side buff time plus its destiny buff time.
		/// </summary>
		public void CalGroupBuffTime(){
			foreach (KeyValuePair<string, BattleStatisticGroup> data in Model.DictGamerToGroup){
				data.Value.BuffTime = 0;
				foreach (KeyValuePair<int, BattleHeroDataModel> heroData in data.Value.DictMobIDToHero){
					int heroBuffTime = CalHeroBuffTime(heroData.Value);
					data.Value.BuffTime += heroBuffTime;
				}
				data.Value.BuffTime += CalGodBuffTime(data.Value.DestinyData);
			}
		}

		/// <summary>
		/// Stores received-buff time on the hero and returns cast-buff time, which the caller adds
		/// to the group.
		/// </summary>
		private int CalHeroBuffTime(BattleHeroDataModel hero){
			int buffCast = 0;
			hero.BuffTime = 0;
			foreach (KeyValuePair<string, BattleStatisticBuffControl> buffData in hero.DictAiblityID_IsCasterToBuff){
				int singleBuffTime = buffData.Value.GetBuffTime();
				if (buffData.Value.IsCast){
					buffCast += singleBuffTime;
				}else{
					hero.BuffTime += singleBuffTime;
				}
			}
			return buffCast;
		}

		private int CalGodBuffTime(BattleGodDataModel god){
			int time = 0;
			foreach (KeyValuePair<int, BattleStatisticBuffControl> data in god.DictAiblityIDToBuff){
				time += data.Value.GetBuffTime();
			}
			god.BuffTime = time;
			return time;
		}

		/// <summary>
		/// The role ID 6 decides which heal path AddDataToHeal and AddDataToBeHeal take.
		/// </summary>
		public bool CheckIsWhiteMagician(BattleHeroDataModel hero){
			HeroSource source = SourceCache<HeroSource>.GetSource(hero.HeroInfo.HeroID);
			if (source.BasicRoleID == 6){
				return true;
			}
			return false;
		}

		/// <summary>
		/// A new record seeds Min with int.MaxValue so the first sample replaces it. Assist ability
		/// IDs are recorded only when the record is created. For example, hits of 100 and 140 give
		/// Value 240, CastTimes 2, Avg 120, Min 100, Max 140.
		/// </summary>
		private BattleStatisticAbility AddAbilityData(BattleDamage battleDamage, BattleStatisticAbility ability){
			if (ability == null){
				ability = new BattleStatisticAbility();
				ability.Min = int.MaxValue;
				ability.AbilityID = battleDamage.AbilityID;
				ability.Type = battleDamage.Type;
				ability.Lv = battleDamage.Level;
				ability.IsVampire = battleDamage.IsVampire;
				if (battleDamage.AbilityIDAssist > 0){
					if (ability.AbilityIDAssist == null){
					ability.AbilityIDAssist = new List<int>();
					}
				ability.AbilityIDAssist.Add(battleDamage.AbilityIDAssist);
				}
			}
			double damage = System.Math.Abs(battleDamage.Damage);
			if (damage < ability.Min){
				ability.Min = damage;
			}
			if (damage > ability.Max){
				ability.Max = damage;
			}
			ability.Value += damage;
			ability.CastTimes ++;
			// Misses still count as casts, so they are included in CastTimes and Avg.
			if (!battleDamage.IsHit){
				ability.DodgeTimes ++;
			}
			if (battleDamage.IsCritical){
				ability.CriticalTimes ++;
			}
			ability.Avg = ability.Value / ability.CastTimes;
			return ability;
		}

		/// <summary>
		/// The record's ID is the stone ID for destiny sources and the attacker's MobID otherwise.
		/// Kill is overwritten by each event, so it reflects the latest hit. Per-ability items are
		/// keyed "abilityID_type".
		/// </summary>
		private BattleStatisticBeHurt AddBeHurtData(BattleDamage battleDamage, BattleStatisticBeHurt beHurt, bool isDestiny, BattleHeroDataModel hurtHero){
			if (beHurt == null){
				beHurt = new BattleStatisticBeHurt();
				if (isDestiny){
					beHurt.ID = battleDamage.StoneID;
					beHurt.DestinyLevel = battleDamage.Level;
				}else{
					beHurt.ID = battleDamage.MobIDFrom;
				}
				beHurt.IsDestiny = isDestiny;
				if (null != hurtHero){
					beHurt.Hero = hurtHero.HeroInfo;
				}
			}
			beHurt.Kill = battleDamage.Kill;
			BattleStatisticBeHurtItem item = null;
			string abilityKey = battleDamage.AbilityID + "_" + battleDamage.Type;
			if (beHurt.DictAbilityIDToItem.ContainsKey(abilityKey)){
				item = beHurt.DictAbilityIDToItem[abilityKey];
			}else{
				item = new BattleStatisticBeHurtItem();
				item.AbilityID = battleDamage.AbilityID;
				item.Type = battleDamage.Type;
				beHurt.DictAbilityIDToItem.Add(abilityKey, item);
			}
			double damage = System.Math.Abs(battleDamage.Damage);
			item.Hurt += damage;
			beHurt.Hurt += damage;
			return beHurt;
		}

		/// <summary>
		/// A new entry always starts timing at the current turn, even on an end call. On an
		/// existing entry, a start call while idle begins timing, and an end call while timing adds
		/// the elapsed turns. For example, started at turn 2 and ended at turn 5 adds 3.
		/// TriggerTimes counts start calls only.
		/// </summary>
		private void AddDataToBuff(BattleStatisticBuffControl buff, int abilityID, int level, int time, bool startRecord, bool addNew, bool isCast, int stoneid){
			if (addNew){
				buff.AbilityID = abilityID;
				buff.Lv = level;
				buff.Value = 0;
				buff.StartTurn = (int)BattleCache.GetInstance().SpendTurn;
				buff.StartRecord = true;
				buff.IsCast = isCast;
				buff.StoneID = stoneid;
			}else{
				if (!buff.StartRecord && startRecord != false){
					buff.StartRecord = true;
					buff.StartTurn = (int)BattleCache.GetInstance().SpendTurn;
				}else if (buff.StartRecord && !startRecord){
					buff.StartRecord = false;
					buff.Value += (int)BattleCache.GetInstance().SpendTurn - buff.StartTurn;
				}
			}
			if (startRecord){
				buff.TriggerTimes ++;
			}
		}

		/// <summary>
		/// The first call sets Value to the count and later calls add to it.
		/// </summary>
		private void AddDataToControl(BattleStatisticBuffControl buff, int abilityID, int level, int time, bool addNew, int stoneid){
			if (addNew){
				buff.AbilityID = abilityID;
				buff.Lv = level;
				buff.Value = time;
				buff.StoneID = stoneid;
			}else{
				buff.Value += time;
			}
		}

		/// <summary>
		/// Returns the group's total Damage, not a per-hit maximum, and 0 for an unknown gamer ID.
		/// </summary>
		public double GetMaxDamageByGamerID(string gamerID){
			if (!Model.DictGamerToGroup.ContainsKey(gamerID)){
				return 0;
			}
			return Model.DictGamerToGroup[gamerID].Damage;
		}

		/// <summary>
		/// The body is empty, so calls with codes 0 to 4 have no effect.
		/// </summary>
		private void PrintDebug(BattleDamage battleDamage, int type){
		}
	}
}

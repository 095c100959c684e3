/*
 * Nine serializable members valued 0 through 8 in order, so reordering them changes the stored
 * numbers.
 */
using System;

[Serializable]
public enum DestinyEnhanceType
{
	DamageUpPercent,
	RangePercent,
	SummonMobDuration,
	SpeedDownPercent,
	AdditionalAbilityInUse,
	SummonItemDuration,
	DamageUpPercentByDamageType,
	HealUpPercent,
	StatusAttributeUpPercent,
}

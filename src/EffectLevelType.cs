/*
 * High is 0, Normal 1 and Low 2, so larger values mean lower levels.
 */
using System;

[Serializable]
public enum EffectLevelType
{
	High,
	Normal,
	Low,
}

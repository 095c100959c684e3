/*
 * Two serializable members: ControlDurationUp is 0 and SummonHpUp is 1.
 */
using System;

[Serializable]
public enum EnhanceType
{
	ControlDurationUp,
	SummonHpUp,
}

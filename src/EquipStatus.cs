/*
 * Flags enum where None means no flags are set and HasNew sets value 1.
 */
using System;

[Flags]
[Serializable]
public enum EquipStatus
{
	None = 0,
	HasNew = 1,
}

/*
 * Nine serializable categories numbered 0 through 8 in declaration order.
 */
using System;

[Serializable]
public enum FacadeCategoryEnum
{
	Hero,
	Enemy,
	Bullet,
	Item,
	Neutral,
	Neutral2,
	Neutral3,
	Pet,
	EnemyPet,
}

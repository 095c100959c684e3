/*
 * Two members: None is zero and the default, and RandomDay is one.
 */
namespace Destiny.Framework
{
	public enum RandomType
	{
		None,
		RandomDay
	}
}

/*
 * Server states Closed, OnGoing and Hot; Closed is 0, the default.
 */
namespace Destiny.Game
{
    public enum ServerStatus
    {
		Closed = 0,
		OnGoing = 1,
		Hot = 2,
	}
}

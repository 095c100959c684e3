/*
 * Random ball kinds: HP or Energy, with Unknown at 0.
 */
namespace Destiny.Game
{
	public enum RandomBallType
	{
		Unknown = 0,
		HP = 1,
		Energy = 2
	}
}

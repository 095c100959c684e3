/*
 * Something with a settable level and experience and a read-only maximum level.
 */
namespace Destiny.Game
{
    public interface IExpUser
    {
        int Level { get; set; }

        int Exp { get; set; }

        int MaxLevel { get; }
    }
}

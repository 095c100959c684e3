/*
 * Input operation kind, Slider or Click; Slider is 0, the default.
 */
namespace Destiny.Game
{
    public enum OperatorType
    {
        Slider = 0,

        Click = 1,
    }
}

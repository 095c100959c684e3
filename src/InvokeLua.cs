/// <summary>
/// Nests an empty ICalc interface and CalcNew, a delegate type returning ICalc.
/// </summary>
public class InvokeLua
{
    public interface ICalc
    {
    }

    public delegate ICalc CalcNew(int mult, params string[] arg);
}

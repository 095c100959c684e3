/// <summary>
/// Groups one empty nested class and two delegate types; it has no methods.
/// </summary>
public class CSCallLua
{
    public class DClass
    {
    }

    public delegate int FDelegate(int a, string b, out DClass c);

    public delegate System.Action GetE();
}

/// <summary>
/// Memberless class returned by DelegateBridge.WindowRoot from a zero-argument Lua call.
/// </summary>
public class WindowRoot
{
}

/// <summary>
/// Memberless class that DelegateBridge.SystemButtonContent returns from a zero-argument Lua call.
/// </summary>
public class SystemButtonContent
{
}

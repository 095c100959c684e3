/// <summary>
/// Memberless class; DelegateBridge.ScrollMessage returns instances of it from Lua.
/// </summary>
public class ScrollMessage
{
}

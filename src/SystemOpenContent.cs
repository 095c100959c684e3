/// <summary>
/// Memberless class; DelegateBridge.SystemOpenContent yields it from a Lua function taking no
/// arguments.
/// </summary>
public class SystemOpenContent
{
}

/// <summary>
/// Memberless class; DelegateBridge.VoidTestFailedContent casts a Lua result into it.
/// </summary>
public class VoidTestFailedContent
{
}

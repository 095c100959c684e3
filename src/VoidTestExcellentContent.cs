/// <summary>
/// Memberless class produced by DelegateBridge.VoidTestExcellentContent from a one-argument Lua
/// call.
/// </summary>
public class VoidTestExcellentContent
{
}

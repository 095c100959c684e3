/// <summary>
/// Memberless class that DelegateBridge.SmithyRufundPanel casts a Lua result into.
/// </summary>
public class SmithyRufundPanel
{
}

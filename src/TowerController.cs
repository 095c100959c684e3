/// <summary>
/// Memberless class; DelegateBridge.TowerController casts a Lua return value to this type.
/// </summary>
public class TowerController
{
}

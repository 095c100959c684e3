/// <summary>
/// Memberless class; DelegateBridge.SocialGamerDetailContent casts a Lua function's result to it.
/// </summary>
public class SocialGamerDetailContent
{
}

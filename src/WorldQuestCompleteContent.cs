/// <summary>
/// Memberless class; DelegateBridge.WorldQuestCompleteContent casts a Lua return value to it.
/// </summary>
public class WorldQuestCompleteContent
{
}

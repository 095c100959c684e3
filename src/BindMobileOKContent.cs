/// <summary>
/// Declares no members, so instances carry neither data nor behavior.
/// </summary>
public class BindMobileOKContent
{
}

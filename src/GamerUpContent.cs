/// <summary>
/// Declares an empty class in the global namespace with no members.
/// </summary>
public class GamerUpContent
{
}

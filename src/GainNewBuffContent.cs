/// <summary>
/// Declares an empty class with no fields or methods.
/// </summary>
public class GainNewBuffContent
{
}

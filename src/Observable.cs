/// <summary>
/// Declares an empty generic class with no members for any T.
/// </summary>
public class Observable<T>
{
}

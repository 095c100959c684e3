/// <summary>
/// Memberless class that several DelegateBridge methods return, singly or inside lists and
/// dictionaries.
/// </summary>
public class WindowBase
{
}

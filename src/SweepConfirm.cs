/// <summary>
/// Empty class declaring no members, so it serves only as a type name.
/// </summary>
public class SweepConfirm
{
}

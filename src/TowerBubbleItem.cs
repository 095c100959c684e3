/// <summary>
/// Empty class declaring no members, standing only as a named type.
/// </summary>
public class TowerBubbleItem
{
}

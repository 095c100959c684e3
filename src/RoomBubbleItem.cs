/// <summary>
/// Empty class with no fields or methods, usable only as a type.
/// </summary>
public class RoomBubbleItem
{
}

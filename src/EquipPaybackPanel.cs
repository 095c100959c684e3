/// <summary>
/// Declares an empty class that holds no state or behavior.
/// </summary>
public class EquipPaybackPanel
{
}

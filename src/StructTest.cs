/// <summary>
/// Fieldless struct, so every instance equals default(StructTest) and carries no data.
/// </summary>
public struct StructTest
{
}

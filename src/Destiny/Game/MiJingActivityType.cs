namespace Destiny.Game
{
    /// <summary>
    /// MiJing activity kinds; ExtraDropGroupID is the only one besides None.
    /// </summary>
    public enum MiJingActivityType
    {
        None = 0,
        ExtraDropGroupID = 1
    }
}

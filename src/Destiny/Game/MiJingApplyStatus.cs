namespace Destiny.Game
{
    /// <summary>
    /// State of a MiJing application: None, Apply or Refuse.
    /// </summary>
    public enum MiJingApplyStatus
    {
        None = 0,
        Apply = 1,
        Refuse = 2
    }
}

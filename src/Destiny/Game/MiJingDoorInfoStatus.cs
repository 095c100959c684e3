namespace Destiny.Game
{
    /// <summary>
    /// States of a MiJing door: Open, Close, ReOpen or Broken, None being 0.
    /// </summary>
    public enum MiJingDoorInfoStatus
    {
        None = 0,
        Open = 1,
        Close = 2,
        ReOpen = 3,
        Broken = 4
    }
}

namespace Destiny.Game
{
    /// <summary>
    /// Campaign state on the map: UnActive at 0, then Actived, then Completed.
    /// </summary>
    public enum MapCampaignState
    {
        UnActive = 0,
        Actived = 1,
        Completed = 2,
    }
}

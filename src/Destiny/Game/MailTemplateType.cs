namespace Destiny.Game
{
    /// <summary>
    /// Mail templates for guild kick and guild dissolve, with None at 0.
    /// </summary>
    public enum MailTemplateType
    {
        None = 0,
        GuildKick = 1,
        GuildDissove = 2
    }
}

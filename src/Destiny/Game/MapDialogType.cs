namespace Destiny.Game
{
    /// <summary>
    /// Result dialogs; Fail is 0 and Win is 1, though Win is listed first.
    /// </summary>
    public enum MapDialogType
    {
        Win = 1,
        Fail = 0,
        UnChallange = 2,
    }
}

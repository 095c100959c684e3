namespace Destiny.Game
{
    /// <summary>
    /// MiJing dialog styles: Normal at 0, or with a head image.
    /// </summary>
    public enum MiJingDialogType
    {
        Normal = 0,
        HeadImage = 1
    }
}

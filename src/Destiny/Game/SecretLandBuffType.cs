/*
 * Secret land buff kinds; ExtraDropGroupID is the only one besides None.
 */
namespace Destiny.Game
{
    public enum SecretLandBuffType
    {
        None = 0,
        ExtraDropGroupID = 1
    }
}

/*
 * Secret land kinds: Always or Activity, with Unknown at 0.
 */
namespace Destiny.Game
{
    public enum SecretLandType
    {
        Unknown = 0,
        Always = 1,
        Activity = 2,
    }
}

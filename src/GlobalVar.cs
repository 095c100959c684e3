/// <summary>
/// Shared static settings: an encrypt flag, a friend number limit and a record count that starts at
/// 20.
/// </summary>
public static class GlobalVar
{
    public static bool EnableEncrypt;

    public static int MaxFriendNumber;

    public static int RaidBossChallengeRecordNum = 20;
}

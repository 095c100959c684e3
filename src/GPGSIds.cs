/// <summary>
/// Holds string constants for achievement and leaderboard identifiers in a static class that cannot
/// be instantiated and has no behavior, so callers read a field by name and pass its text on.
/// Because every member is a const, the compiler copies each value into the code that uses it, so a
/// changed value takes effect there only after that code is rebuilt.
/// </summary>
public static class GPGSIds
{
	/// <summary>
	/// Every value here is the field name upper-cased with _ID appended, so achievement_25_2 holds
	/// ACHIEVEMENT_25_2_ID; entries are not sorted by number, so look one up by name rather than by
	/// position.
	/// </summary>
	public const string achievement_25_2 = "ACHIEVEMENT_25_2_ID";

	public const string achievement_50_2 = "ACHIEVEMENT_50_2_ID";

	public const string achievement_50_3 = "ACHIEVEMENT_50_3_ID";

	/// <summary>
	/// Three leaderboard fields are mixed in among the achievement fields: this one, and further
	/// down leaderboard_2 and leaderboard_3.
	/// </summary>
	public const string leaderboard = "LEADERBOARD_ID";

	public const string achievement_100 = "ACHIEVEMENT_100_ID";

	public const string achievement_45 = "ACHIEVEMENT_45_ID";

	public const string achievement_20_2 = "ACHIEVEMENT_20_2_ID";

	public const string achievement_20_3 = "ACHIEVEMENT_20_3_ID";

	public const string achievement_55_2 = "ACHIEVEMENT_55_2_ID";

	public const string achievement_600 = "ACHIEVEMENT_600_ID";

	public const string achievement_10 = "ACHIEVEMENT_10_ID";

	public const string achievement_15 = "ACHIEVEMENT_15_ID";

	public const string achievement_250 = "ACHIEVEMENT_250_ID";

	public const string achievement_50 = "ACHIEVEMENT_50_ID";

	public const string achievement_500 = "ACHIEVEMENT_500_ID";

	public const string achievement_60_2 = "ACHIEVEMENT_60_2_ID";

	public const string achievement_55 = "ACHIEVEMENT_55_ID";

	public const string achievement_1000 = "ACHIEVEMENT_1000_ID";

	public const string achievement_30_2 = "ACHIEVEMENT_30_2_ID";

	public const string achievement_30_3 = "ACHIEVEMENT_30_3_ID";

	public const string achievement_20 = "ACHIEVEMENT_20_ID";

	public const string achievement_150 = "ACHIEVEMENT_150_ID";

	public const string achievement_35_2 = "ACHIEVEMENT_35_2_ID";

	public const string achievement_25 = "ACHIEVEMENT_25_ID";

	public const string achievement_900 = "ACHIEVEMENT_900_ID";

	public const string achievement_60 = "ACHIEVEMENT_60_ID";

	public const string achievement_10_3 = "ACHIEVEMENT_10_3_ID";

	public const string achievement_5_3 = "ACHIEVEMENT_5_3_ID";

	public const string leaderboard_2 = "LEADERBOARD_2_ID";

	public const string achievement_300 = "ACHIEVEMENT_300_ID";

	public const string achievement_5_2 = "ACHIEVEMENT_5_2_ID";

	public const string achievement_40_2 = "ACHIEVEMENT_40_2_ID";

	public const string achievement_40_3 = "ACHIEVEMENT_40_3_ID";

	public const string achievement_30 = "ACHIEVEMENT_30_ID";

	public const string achievement_400 = "ACHIEVEMENT_400_ID";

	public const string achievement_800 = "ACHIEVEMENT_800_ID";

	public const string achievement_10_2 = "ACHIEVEMENT_10_2_ID";

	public const string achievement_35 = "ACHIEVEMENT_35_ID";

	public const string achievement_45_2 = "ACHIEVEMENT_45_2_ID";

	public const string achievement_40 = "ACHIEVEMENT_40_ID";

	public const string leaderboard_3 = "LEADERBOARD_3_ID";

	public const string achievement_15_2 = "ACHIEVEMENT_15_2_ID";

	public const string achievement_200 = "ACHIEVEMENT_200_ID";

	public const string achievement_75 = "ACHIEVEMENT_75_ID";

	public const string achievement_700 = "ACHIEVEMENT_700_ID";

	/// <summary>
	/// A name with no numbered suffix, such as achievement_5, gives a value with nothing between
	/// the number and _ID.
	/// </summary>
	public const string achievement_5 = "ACHIEVEMENT_5_ID";
}

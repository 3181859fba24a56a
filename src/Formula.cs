using System.Collections.Generic;

public static partial class Formula
{
	public static int FMA_LANGUAGE_8;

	public static int FMA_LANGUAGE_9;

	public static int FMA_LANGUAGE_10;

	public static int FMA_LANGUAGE_11;

	public static int FMA_STALL_SELL_REQUIRE_LEVEL;

	public static int FMA_FINISH_PUPIL_AWARD;

	public static int FMA_RESET_SUBMAP_TIME;

	public static int FMA_SKILL_DEFAULT_EVOLUTION_TYPE;

	public static int COLOR_MAIN_PLAYER;

	public static int COLOR_MONSTER;

	public static int FMA_PVP_LEAVE_BAN_TIMEOUT;

	public static int FMA_ERROR_CODE_SUCCESS;

	public static int FMA_OBJECT_RECOVER_HP_TIMEOUT;

	public static int GAME_MAIN_VERSION;

	public static int RESOURCE_MAIN_VERSION;

	public static int CHANNEL;

	public static int FMA_WAR_SIGN_MEMBER_JOIN_HOUR;

	public static int FMA_WAR_RESULT_MIN_SCORE;

	public static int FMA_WAR_MASTER_LEAGUE_TITLE;

	public static int FMA_LEAGUE_VOTE_NO;

	public static int FMA_MARRY_QUESTION_FEMALE;

	/// <summary>
	/// Maps a setting code to its index; must be filled before FindIndexByCode runs, since a null
	/// map throws.
	/// </summary>
	private static Dictionary<string, int> gCodeIdx;

	private static int FindIndexByCode(string code)
	{
		int value = -1;
		// TryGetValue sets value to 0 when the code is absent, so a miss returns -1 explicitly:
		// a missing code keeps its built-in value instead of reading the first row.
		if (gCodeIdx.TryGetValue(code, out value))
		{
			return value;
		}
		return -1;
	}
}

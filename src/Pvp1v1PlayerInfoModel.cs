/*
 * Holds a 1v1 opponent's profile, keyed by role uid, copied from the server record together with
 * the head icon id.
 */
using System;

[InstModel("Pvp1v1PlayerInfoModel", typeof(string), true)]
public class Pvp1v1PlayerInfoModel : ModelBase
{
	public string playerName;

	public int career;

	public int sex;

	public int rank;

	public int fight;

	public int headIconID;

	public int playerLevel;

	private CareerDef careerDef;

	public void SetElseUpdateData(GameSprotoType.player_1v1_info data)
	{
		this.uid = data.role_uid;
		this.playerName = data.player_name;
		this.sex = (int)data.player_sex;
		this.career = (int)data.player_career;
		this.rank = (int)data.rank;
		this.fight = (int)data.fight;
		this.playerLevel = (int)data.player_level;
		this.SetPlayerIcon(data.head_icon);
		this.NotifyDatumChange();
	}

	public void SetPlayerIcon(string iconStr)
	{
		if (string.IsNullOrEmpty(iconStr))
		{
			return;
		}
		// Empty pieces are dropped before indexing, so "x:12" gives 12, while "::5" leaves only
		// one piece and keeps the old id. A second piece that is not a number makes
		// Convert.ToInt32 throw.
		string[] array = iconStr.Split(new char[]
		{
			':'
		}, StringSplitOptions.RemoveEmptyEntries);
		if (array.Length > 1)
		{
			this.headIconID = Convert.ToInt32(array[1]);
		}
	}
}

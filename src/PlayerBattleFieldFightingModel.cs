/// <summary>
/// Holds one player's scores in a 20v20 battle, filled by the same steps from either the live info
/// or the result message. The camp id comes from the calling camp model, not from the message.
/// </summary>
[InstModel("PlayerBattleFieldFightingModel", typeof(string), true)]
public class PlayerBattleFieldFightingModel : ModelBase
{
	public string playerName;

	public int selfScore;

	public int resScore;

	public int totalScore;

	public int campId;

	public CareerDef careerDef;

	public void SetInfoData(GameS2CSprotoType.pvp_20_info data, int campId)
	{
		this.uid = data.role_uid;
		// A message without a name keeps the name already stored.
		if (data.HasPlayer_name)
		{
			this.playerName = data.player_name;
		}
		this.selfScore = (int)data.self_score;
		this.resScore = (int)data.res_score;
		this.totalScore = (int)data.total_score;
		this.careerDef = SysDefService.GetCareerById((int)data.player_career);
		this.campId = campId;
	}

	public void SetResultData(GameS2CSprotoType.pvp_20_info2 data, int campId)
	{
		this.uid = data.role_uid;
		if (data.HasPlayer_name)
		{
			this.playerName = data.player_name;
		}
		this.selfScore = (int)data.self_score;
		this.resScore = (int)data.res_score;
		this.totalScore = (int)data.total_score;
		this.careerDef = SysDefService.GetCareerById((int)data.player_career);
		this.campId = campId;
	}
}

/// <summary>
/// Fills one camp's side of a 20v20 battle from either the live info or the final result. Each
/// listed member is pushed into a shared player model keyed by role uid, which is created if
/// missing. A member's position in the message becomes its sortWeight, with index 0 first.
/// </summary>
[InstModel("BattleFieldCampInfoModel", typeof(int), true)]
public class BattleFieldCampInfoModel : ModelBase
{
	public int score;

	public bool isWin;

	public int campId;

	public bool isSelfCamp;

	public void SetDataBy20V20Info(GameS2CSprotoType.pvp_team_info data, bool isSelf)
	{
		this.score = (int)data.score;
		this.nameId = (int)data.team_name_id;
		// campId has to be set before the loop, because every member is stamped with it.
		this.campId = (int)data.team_id;
		if (data.HasList)
		{
			for (int i = 0; i < data.list.Count; i++)
			{
				PlayerBattleFieldFightingModel playerBattleFieldFightingModel = SetService.FindElseCreatePlayerBattleFieldFightingModel(data.list[i].role_uid, 0);
				playerBattleFieldFightingModel.SetInfoData(data.list[i], this.campId);
				playerBattleFieldFightingModel.sortWeight = i;
			}
		}
		this.isSelfCamp = isSelf;
		this.NotifyDatumChange();
	}

	public void SetDataBy20V20Result(GameS2CSprotoType.pvp_team_info2 data, bool isSelf)
	{
		this.score = (int)data.score;
		this.nameId = (int)data.team_name_id;
		// Only the result message carries a win flag; SetDataBy20V20Info leaves isWin as it was.
		this.isWin = data.is_win;
		this.campId = (int)data.team_id;
		if (data.HasList)
		{
			for (int i = 0; i < data.list.Count; i++)
			{
				PlayerBattleFieldFightingModel playerBattleFieldFightingModel = SetService.FindElseCreatePlayerBattleFieldFightingModel(data.list[i].role_uid, 0);
				playerBattleFieldFightingModel.SetResultData(data.list[i], this.campId);
				playerBattleFieldFightingModel.sortWeight = i;
			}
		}
		this.isSelfCamp = isSelf;
		this.NotifyDatumChange();
	}
}

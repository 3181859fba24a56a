/*
 * Stores one entry of the 1v1 battle history, keyed by a long, copying every field from the server
 * record and then notifying listeners.
 */
using System;

[InstModel("Pvp1v1HistroyModel", typeof(long), true)]
public class Pvp1v1HistroyModel : LiteModelBase
{
	public string playerUid;

	public string playerName;

	public int playerCareer;

	public int playerSex;

	public string playerGang;

	public int playerLevel;

	public bool isBeChallenged;

	public bool isWin;

	public int rank;

	public int headIconId;

	public long time;

	public DateTime dateTime;

	public bool fanJi
	{
		get
		{
			// True only when this player was the one challenged and lost.
			return this.isBeChallenged && !this.isWin;
		}
	}

	public void SetElseUpdateData(GameSprotoType.histroy_1v1 data)
	{
		this.playerUid = data.role_uid;
		this.playerName = data.player_name;
		this.playerGang = data.league_name;
		this.playerLevel = (int)data.level;
		this.playerCareer = (int)data.player_career;
		this.playerSex = (int)data.player_sex;
		this.isBeChallenged = data.is_bechallenged;
		this.isWin = data.is_win;
		this.rank = (int)data.rank;
		this.time = data.time;
		// The head icon goes through ZoneObjectService, which writes headIconId by reference; the
		// server time is converted to local time for dateTime.
		ZoneObjectService.SetHeadIcon(data.head_icon, ref this.headIconId);
		this.dateTime = TimerService.TransferServTimeToLocal(this.time);
		this.NotifyDatumChange();
	}
}

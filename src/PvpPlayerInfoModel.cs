/// <summary>
/// Holds a player's entry in a pvp lobby: uid, name, career, sex and ready flag. SetByNetData
/// applies only the fields present in the message, so a partial update keeps the other values.
/// </summary>
[InstModel("", typeof(string), true)]
public class PvpPlayerInfoModel : LiteModelBase
{
	public string uid
	{
		get;
		private set;
	}

	public string name
	{
		get;
		private set;
	}

	public int career
	{
		get;
		private set;
	}

	public int sex
	{
		get;
		private set;
	}

	public bool isReady
	{
		get;
		private set;
	}

	public void SetByNetData(GameS2CSprotoType.pvp_player_info data)
	{
		if (data.HasRole_uid)
		{
			this.uid = data.role_uid;
		}
		if (data.HasPlayer_name)
		{
			this.name = data.player_name;
		}
		if (data.HasPlayer_career)
		{
			this.career = (int)data.player_career;
		}
		if (data.HasPlayer_sex)
		{
			this.sex = (int)data.player_sex;
		}
		if (data.HasIs_ready)
		{
			this.isReady = data.is_ready;
		}
	}
}

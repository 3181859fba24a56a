/*
 * Holds one player's line in a pvp result, filled from the server message, with the raw fight
 * result code behind the victory, tie and fail flags. Fields absent from a message keep their
 * previous values, while isSelf and careerDef are derived again on every call.
 */
using System;

[InstModel("", typeof(string), true)]
public class PvpPlayerResultModel : LiteModelBase
{
	private int careerId;

	/// <summary>
	/// 1 is victory, 0 a tie and 2 a loss; any other code sets none of the three flags.
	/// </summary>
	private int fightResult;

	public bool isVictory
	{
		get
		{
			return this.fightResult.Equals(1);
		}
	}

	public bool isTied
	{
		get
		{
			return this.fightResult.Equals(0);
		}
	}

	public bool isFail
	{
		get
		{
			return this.fightResult.Equals(2);
		}
	}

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

	public int sex
	{
		get;
		private set;
	}

	public int totalPoint
	{
		get;
		private set;
	}

	public int getPoint
	{
		get;
		private set;
	}

	public int outFight
	{
		get;
		private set;
	}

	public float outPercent
	{
		get;
		private set;
	}

	public int fight
	{
		get;
		private set;
	}

	public bool isFriend
	{
		get;
		private set;
	}

	public bool isSelf
	{
		get;
		private set;
	}

	public CareerDef careerDef;

	public void SetByNetData(GameS2CSprotoType.pvp_player_result data)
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
			this.careerId = (int)data.player_career;
		}
		if (data.HasPlayer_sex)
		{
			this.sex = (int)data.player_sex;
		}
		if (data.HasTotal_point)
		{
			this.totalPoint = (int)data.total_point;
		}
		if (data.HasGet_point)
		{
			this.getPoint = (int)data.get_point;
		}
		if (data.HasOut_fight)
		{
			this.outFight = (int)data.out_fight;
		}
		if (data.HasOut_percent)
		{
			// Divided by 100, then truncated toward zero: 4567 becomes 45.67, then 45.
			this.outPercent = (float)((int)(data.out_percent / 100f));
		}
		if (data.HasPlayer_fight)
		{
			this.fight = (int)data.player_fight;
		}
		if (data.HasIs_friend)
		{
			this.isFriend = data.is_friend;
		}
		if (data.HasFight_result)
		{
			this.fightResult = (int)data.fight_result;
		}
		this.isSelf = ZoneObjectService.selfUid.Equals(this.uid);
		// Uses the last career id received, or 0 if no message ever carried one.
		this.careerDef = SysDefService.GetCareerById(this.careerId);
	}
}

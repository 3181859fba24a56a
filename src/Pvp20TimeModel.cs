/// <summary>
/// Pairs a 20v20 schedule row, whose times are kept as raw strings, with the sign-up count and
/// status sent by the server. The status code maps to notOpen (0), canSignIn (1), canCancel (2) and
/// over (3); any other value makes all four false.
/// </summary>
[InstModel("conf_cli_battle_pvp_20", typeof(int), true)]
public class Pvp20TimeModel : ModelBase
{
	[ModelField("start_sign_time")]
	public string startSignTime;

	[ModelField("stop_sign_time")]
	public string stopSignTime;

	[ModelField("start_fight_time")]
	public string startFightTime;

	public int enteredCount;

	public int curStatus;

	public bool notOpen
	{
		get
		{
			return this.curStatus == 0;
		}
	}

	public bool canSignIn
	{
		get
		{
			return this.curStatus == 1;
		}
	}

	public bool canCancel
	{
		get
		{
			return this.curStatus == 2;
		}
	}

	public bool over
	{
		get
		{
			return this.curStatus == 3;
		}
	}

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
	}

	public void SetData(GameS2CSprotoType.pvp_20_sign_info data)
	{
		this.enteredCount = (int)data.count;
		this.curStatus = (int)data.status;
	}
}

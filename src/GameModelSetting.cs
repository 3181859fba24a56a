/*
 * Holds two option sets, a cheaper power set and a fuller perform set, plus display flags, and
 * isPowerModel picks which set is active. The constructor fills both sets with defaults through
 * SetPowerCfg. On a change, only the active set is notified, and the UI notch flag follows
 * wideScreen.
 */
using UnityEngine;

[JsonModel("GameModelSetting")]
public class GameModelSetting :LiteModelBase
{
	public bool isPowerModel;
	public GameOption power;
	[ModelSubModelField("performOption")]
	public GameOption perform;

	public GameModelSetting(){
		power = new GameOption();
		perform = new GameOption();
		SetPowerCfg();
	}

	/// <summary>
	/// Reads isPowerModel on each access, so flipping the flag changes which set later callers get.
	/// </summary>
	public GameOption current{
		get{
			return isPowerModel ? power : perform;
		}
	}

    public bool isFirst = true;

	protected override void DoDatumChange ()
	{
		// The inactive option set is not notified here.
		current.NotifyDatumChange();

        UIPanel.gIgnoreNotch = wideScreen;
	}

	private void SetPowerCfg(){
		// Resets power first, then writes perform's defaults.
		ResetPower();
		perform.brightness = -1;
		perform.qualityLvl = 3;
		perform.userCount = 15;
		perform.resolutionLvl = 3;
		perform.textureDetailLvl = 2;
		perform.fog = true;
		perform.playMusic = true;
		perform.playEffect = true;
		perform.showHud = true;
	}

	public void Init(){
		power.showHud = true;
		perform.showHud = true;
		NotifyDatumChange();
	}

    [ModelField("language")]
    public SystemLanguage language = SystemLanguage.Unknown;

    [ModelField("wide_screen")]
    public bool wideScreen;

    [ModelField("show_name")]
    public bool showName = true;

    [ModelField("show_hp")]
    public bool showHP = true;

    [ModelField("push_notic")]
    public bool pushNotic = true;


	public void ResetPower(){
		power.qualityLvl = 1;
		power.userCount = 5;
		power.resolutionLvl = 1;
		power.textureDetailLvl = 1;
		power.fog = false;
		power.brightness = 0;
		power.playMusic = false;
		power.playEffect = false;
		power.showHud = true;
	}
}

/*
 * Drives the material copy window. Its goto handler either enters a copy or, when the player is
 * not in a group and is below the copy's level, shows the team tip view. The copy chosen in
 * OnClickGotoBtn is kept in copymodel, and OnTeamViewBtnClick acts on it, so the tip's buttons
 * apply to the last copy clicked.
 */
using UnityEngine;
/// <summary>
/// 材料副本窗口
/// </summary>
public class SampleCopyWin : WindowModel
{
	public SampleCopyItemAdapter gSampleCopyItemAdapter;
	public SampleCopyWinTeamTipView gSampleCopyWinTeamTipView;
	public LabelModel LeftTime;
	public ButtonModel AddleftTime;
	public ToggleModel NormalCopyToggle;
	public ToggleModel HardCopyToggle;
	/// <summary>
	/// Set by OnClickGotoBtn and read by OnTeamViewBtnClick.
	/// </summary>
	SampleCopyModel copymodel;

	/// <summary>
	/// 创建逻辑对象
	/// </summary>
	protected override void Awake()
	{
		// Handlers attached here are detached in OnDestroy; this Awake does not call the base
		// Awake.
		NormalCopyToggle.OnToggledEvt += OnNormalCopyToggle;
		HardCopyToggle.OnToggledEvt += OnHardCopyToggle;
	}
	
	protected override void OnDestroy()
	{
		NormalCopyToggle.OnToggledEvt -= OnNormalCopyToggle;
		HardCopyToggle.OnToggledEvt -= OnHardCopyToggle;
		base.OnDestroy();
	}
	void OnHardCopyToggle(){
		if (HardCopyToggle.value) {

		}
	}
	void OnNormalCopyToggle(){
		if (NormalCopyToggle.value) {
			
		}
	}

	public void SetLeftTime(string str){
		LeftTime.SetTextByStr(str);
	}

	public void SetSampleCopyWinTeamTipView(bool enable)
	{
		gSampleCopyWinTeamTipView.gameObject.SetActive(enable);
	}

    /// <summary>
    /// 副本跳转
    /// </summary>
    /// <param name="btn"></param>
    public void OnClickGotoBtn(ButtonModel btn)
	{
		if (btn != null)
		{
			copymodel = (SampleCopyModel)btn.datum;
			
			if (copymodel != null)
			{
				// Example: with level_limit 30 and self level 25, 30 - 25 = 5 > 0, so a player
				// outside a group sees the tip; at level 30 or inside a group the copy starts.
				if (!GroupService.instance.isInGroup() && copymodel.level_limit - ZoneObjectService.selfLevel >0) {
					Debug.Log("xxxxxxxxxxxx" + copymodel.level_limit);
					SetSampleCopyWinTeamTipView(true);
				} else {
					copymodel.ExecuteGoToCmd();
					// Closes the window by id after starting the goto commands.
					UIService.CloseWindow(9900022);
					Debug.Log("gotocmdgotocmdgotocmdgotocmdgotocmd");
				}

			}
			
			
		}
		
	}
	public void OnTeamViewBtnClick(ButtonModel btn)
	{
		SetSampleCopyWinTeamTipView(false);
		if (btn != null)
		{
			SampleCopyModel model = (SampleCopyModel)btn.datum;
			
			if (copymodel != null)
			{
				// A tip button with windowParam of zero or less runs the copy commands directly; a
				// positive value opens the group window and closes this window.
				if(btn.windowParam <= 0){
					Debug.Log("xxxxx");
					copymodel.ExecuteGoToCmd();
				}
				else 
				{
					Debug.Log("yyyyyyyy");
					UIDefWinService.OpenGroup();
					UIService.CloseWindow(9900022);
				}
			}
			
			
		}
	}
	

}

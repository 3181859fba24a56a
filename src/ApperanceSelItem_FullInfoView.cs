/*
 * Detail panel for the selected appearance, showing remaining time, the command panel, and either
 * the fashion or the light info view. DoUpdateView refreshes the remaining time and pushes
 * mApperance into cmdsView. The base dispatch then decides which info view gets the datum.
 */
using UnityEngine;

public class ApperanceSelItem_FullInfoView : ApperanceBaseView
{
	public GameObject goRemainTime;
	public LabelModel lblRemainTime;
	public ApperanceCmdsView cmdsView;
	public FashionInfoView fashionView;
	public LightEffectInfoView lightEffectView;

	// Use this for initialization
	protected override void Awake()
	{
		base.Awake();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		this.UpdateRemainTime(this.mApperance);
		this.UpdateCmds(this.mApperance);
	}

	private void UpdateRemainTime(ApperanceBaseModel datum)
	{ 
		// Time is shown only for a non-light item with positive validTime. A validTime of 0 hides
		// it, as does any light.
		var show = datum != null && datum.validTime > 0 && !(datum is LightEffectModel);
		if (show)
		{
			string timestr = TimerService.FormatValidTime(datum.validTime, 2, false, string.Empty, false);
			lblRemainTime.SetTextByStr(timestr);
		}
		goRemainTime.SetActive(show);
	}

	private void UpdateCmds(ApperanceBaseModel datum)
	{
		cmdsView.datum = datum;
	}

    protected override void UpdateAsNull()
    {
        UpdateInfoView(null);
	}

	protected override void UpdateAsFashion(FashionModel datum)
	{
        UpdateInfoView(fashionView);
	}

	protected override void UpdateAsLight(LightEffectModel light)
	{
		UpdateInfoView(lightEffectView);
	}
	/// <summary>
	/// Fashion shows the fashion view with conditions and clears and hides the light view. Light
	/// fills the light view and hides only the fashion conditions area, leaving the fashion target
	/// as it was. Anything else hides both targets.
	/// </summary>
	private void UpdateInfoView(ApperanceInfoBaseView value)
    {
		var fashionViewTemp = value as FashionInfoView;
		var lightViewTemp = value as LightEffectInfoView;
		if (fashionViewTemp != null)
		{
			fashionView.showCond = true;
			this.SetGameObjectState(fashionView.goTarget, true);
			fashionView.datum = this.datum;
			lightEffectView.datum = null;
			this.SetGameObjectState(lightEffectView.goTarget, false);
		}
		else if (lightViewTemp != null)
		{
			lightEffectView.datum = this.datum;
			fashionView.showCond = false;
			this.SetGameObjectState(fashionView.goCondTarget, false);
		}
		else
		{
			this.SetGameObjectState(fashionView.goTarget, false);
			this.SetGameObjectState(lightEffectView.goTarget, false);
		}
    }
}

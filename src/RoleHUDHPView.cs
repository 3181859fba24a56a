/*
 * An HP bar that asks its parent HUD to restack when it appears or hides. Each SetHPValue cancels
 * any pending hide. A living target shows the bar and, if isAutoShow is set, schedules a hide
 * after showTime seconds, while zero HP schedules a hide after showTimeWhenDead. CheckIn cancels
 * timers and returns the bar to the pool.
 */
using UnityEngine;

public class RoleHUDHPView : UIViewModelBase
{
	public characterRelation relation;

	public int zoneObjType;

	public int subZoneObjType;

	public bool forMainPlayer;

	public bool isAutoShow;

	[SerializeField]
	public UI2Slider mSlider;

	[System.NonSerialized]
	public HUDViewModelBase parentHud;

	public float showTime = 10f;

	public float showTimeWhenDead = 0.5f;

	protected override void Awake()
	{
		base.Awake();
		if (mSlider == null)
		{
			mSlider = GetComponent<UI2Slider>();
		}
	}

	private void AutoHide()
	{
		SetGameObjectState(this, false);
		if (parentHud != null)
		{
			parentHud.Reposition();
		}
	}

	private void ShowSelf()
	{
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(true);
			if (parentHud != null)
			{
				parentHud.Reposition();
			}
		}
	}

	public void SetHPValue(double curr, double max)
	{
		mSlider.SetValue(curr, max);
		if (IsInvoking())
		{
			CancelInvoke();
		}
		if (curr > 0.0)
		{
			ShowSelf();
			if (isAutoShow)
			{
				Invoke("AutoHide", showTime);
			}
		}
		else
		{
			Invoke("AutoHide", showTimeWhenDead);
		}
	}

	public void CheckIn()
	{
		CancelInvoke();
		UIService.CheckIn(instPrefab, base.gameObject);
	}
}

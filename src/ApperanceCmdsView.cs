/*
 * Chooses which command sub-panels are visible for the selected appearance item and passes the
 * current datum down to them. The base view dispatches to UpdateAsNull, UpdateAsFashion or
 * UpdateAsLight, and the fashion path goes through UpdateAsFashionOrMountView, which switches on
 * nowUnclockState. The request-commands panel is shown in every non-null case. The
 * permanent-unlock and lock panels appear only for particular states, and the null panel appears
 * only when there is no datum. The effect panel gets the appearance model, or null.
 */
using UnityEngine;

public class ApperanceCmdsView : ApperanceBaseView
{
	public ApperanceNullCmdView nullCmdView;
	public ApperanceUnlockPermanentCmdView unlockPermanentCmdView;
	public ApperanceLockCmdsView lockCmdsView;
	public ApperanceReqCmdsView reqCmdsView;

	public ApperanceEffectView effecetView;

	/// <summary>
	/// Returns early when mApperance is null, leaving visibility as last set. A state not listed
	/// falls to default and changes no panel, although effecetView has already been given the
	/// model.
	/// </summary>
	private void UpdateAsFashionOrMountView()
    {
		if (mApperance == null)
		{
			return;
		}

		effecetView.datum = mApperance;

		// PermanentClockOnly shows the permanent-unlock panel, UnLock_Permanent hides it, and both
		// time-limit states show the lock-conditions panel instead.
		switch (mApperance.nowUnclockState)
		{
			case NowUnclockState.PermanentClockOnly:
				{
					nullCmdView.gameObject.SetActive(false);
					unlockPermanentCmdView.gameObject.SetActive(true);
					lockCmdsView.gameObject.SetActive(false);
					reqCmdsView.gameObject.SetActive(true);

					unlockPermanentCmdView.datum = datum;
					reqCmdsView.datum = this.datum;
				} break;
			case NowUnclockState.UnLock_Permanent:
				{
					nullCmdView.gameObject.SetActive(false);
					unlockPermanentCmdView.gameObject.SetActive(false);
					lockCmdsView.gameObject.SetActive(false);
					reqCmdsView.gameObject.SetActive(true);

					// The permanent-unlock panel is hidden here but still receives the datum.
					unlockPermanentCmdView.datum = datum;
					reqCmdsView.datum = this.datum;
				} break;
			case NowUnclockState.TimeLimitClock:
			case NowUnclockState.UnLock_TimeLimit:
				{
					nullCmdView.gameObject.SetActive(false);
					unlockPermanentCmdView.gameObject.SetActive(false);
					lockCmdsView.gameObject.SetActive(true);
					reqCmdsView.gameObject.SetActive(true);

					lockCmdsView.datum = datum;
					reqCmdsView.datum = this.datum;
				} break;
			default:
				break;
		}
	}

	protected override void UpdateAsNull()
    {
        // Refresh is called explicitly so the default description is rebuilt each time the view is
        // emptied.
        nullCmdView.gameObject.SetActive(true);
		nullCmdView.Refresh();

		effecetView.datum = null;

		unlockPermanentCmdView.gameObject.SetActive(false);
		lockCmdsView.gameObject.SetActive(false);
		reqCmdsView.gameObject.SetActive(false);
	}

	protected override void UpdateAsFashion(FashionModel datum)
	{
		UpdateAsFashionOrMountView();
	}

	/// <summary>
	/// The children receive the inherited datum, not the light parameter. The permanent-unlock
	/// panel is visible unless the light is already UnLock_Permanent.
	/// </summary>
	protected override void UpdateAsLight(LightEffectModel light)
	{
		lockCmdsView.datum = datum;
		reqCmdsView.datum = datum;
		unlockPermanentCmdView.datum = datum;

		nullCmdView.gameObject.SetActive(false);
		unlockPermanentCmdView.gameObject.SetActive(!(light.nowUnclockState == NowUnclockState.UnLock_Permanent));
		lockCmdsView.gameObject.SetActive(false);
		reqCmdsView.gameObject.SetActive(true);
	}
}

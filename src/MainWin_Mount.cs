/*
 * Drives the mount controls: a quick-ride action sent to the mount service, a button that opens
 * the mount window, and an arrow whose rotation tracks the riding state. The arrow is set once in
 * Awake from the current riding state and then by each ride-state change event. Each map load
 * shows the quick-ride button only on maps that allow riding.
 */
using UnityEngine;

/// <summary>
/// 座驾
/// </summary>
public class MainWin_Mount : UIViewModelBase
{
    public ButtonModel mQuickRidingBtn;
	public Transform arrow;

    public Vector3 notRidingEur = new Vector3(0f,0f,0f);
    public Vector3 ridingEur = new Vector3(0f,0f,180f);

    bool isFirstQuickRiding = true;

    protected override void Awake()
    {
        base.Awake();
        UpdateRidingBtnArrow();
        MountService.onRideStateChangeEvt += ChangeRidingBtnArrow;
        GameService.onMapLoadedEvts += OnEnterMap;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MountService.onRideStateChangeEvt -= ChangeRidingBtnArrow;
        GameService.onMapLoadedEvts -= OnEnterMap;
    }

    /// <summary>
    /// 一键上下座骑
    /// </summary>
    public void QuickRiding()
    {
		if (isFirstQuickRiding)
		{
			QuickRidingHandle();
			isFirstQuickRiding = false;
		}
		else
		{
			QuickRidingHandle();
		}
       
    }

    private void QuickRidingHandle()
    {
        // Quick riding is refused with a popup while the controlled actor is fighting.
        bool isSelfActorAttacking = ZoneService.ctrlledActor.isFighting  == true;
		if (isSelfActorAttacking)
		{
            string spaceStr = SysDefService.GetTextStrById(250023);
            UIDefWinService.ShowPopHint(spaceStr, Color.white);
			return;
		}
        MountService.TakeOnLastToSer();
    }

    private void SetArrow(bool riding)
    {
        if (riding)
        {
            // ridingEur defaults to a 180 degree turn about z, and notRidingEur to no turn.
            arrow.localEulerAngles = ridingEur;
        }
        else
        {
            arrow.localEulerAngles = notRidingEur;
        }
    }

	void UpdateRidingBtnArrow()
	{
        SetArrow(MountService.isRiding);
	}

	public void ChangeRidingBtnArrow(bool ridingState)
	{
        SetArrow(ridingState);
	}

	public void ShowRidingView(ButtonModel btn)
	{
        if(null == btn)
        {
            return;
        }
		// A map that forbids riding shows hint 250022, or nothing at all when that text is empty.
		if (!GameService.currMap.is_can_ride)
		{
            string canOrNotRidingStr = SysDefService.GetTextStrById(250022);
            if(string.IsNullOrEmpty(canOrNotRidingStr))
            {
                return;
            }
            UIDefWinService.ShowPopHint(canOrNotRidingStr, Color.white);
			return;
		}

		int winUid = 9160000;

		bool isSelfActorAttacking = ZoneService.ctrlledActor.isFighting == true;

        if (!isSelfActorAttacking)
		{
			// The window opens with this window as parent and this object as sender.
			UIService.OpenWindow(new Intent(parentWindow, winUid){ senderObject = gameObject });
		}
		else
		{
			// During a fight the window stays closed and hint 250019 is shown instead.
			string spaceStr = SysDefService.GetTextStrById(250019);

            UIDefWinService.ShowPopHint(spaceStr, Color.white);
		}
	}

    void OnEnterMap()
    {
        MapModelBase map = GameService.currMap;

        // A null map leaves the button as it was.
        if (null == map)
        {
            return;
        }

        if (!map.is_can_ride)
        {
            mQuickRidingBtn.gameObject.SetActive(false);
        }
        else
        {
            mQuickRidingBtn.gameObject.SetActive(true);
        }
    }
}

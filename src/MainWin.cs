/*
 * Runs the main HUD window. It toggles between the skill panel and the extended buttons, mirrors
 * the auto hang-up state in two icons, and handles quick riding and the riding window. On each map
 * load it shows or hides the quick-ride button. For ping display, OnPingGame stores one time
 * difference and OnPingZone stores another, then shows both. Handlers subscribed in Awake are
 * removed in DoOnDestroy.
 */
using UnityEngine;
using System.Collections;

using GameS2CSprotoType;
using GameSprotoType;

using System.Collections.Generic;
public class MainWin : WindowModel
{
	public UIWidget mChatWidget;
	public UIWidget mSkillWidget;

	public UIWidget mExtendBtnWidget;

	public TweenRotation extendBtnTween;

	public UIPlayTween extentFuncBtnTween;

	public UISprite mHangUpBtnIcon;
	public UISprite mCancelHangUpBtnIcon;

	public bool goNewMap = false;

	const float ridingTimeSpacing = 0.5f;

    public ButtonModel mRepairBtn;
    public ButtonModel mDamageBtn;
    public ButtonModel mQuickRidingBtn;

    public TweenRotation arrowRotation;
    
    List<UseItemView> useItemList = new  List<UseItemView>();
    public UIWidget mUseItemWidget;

    public LabelModel mPingZoneLab;
    
     

    bool isFirstQuickRiding = true;

    protected override void Awake()
    {
        base.Awake();

		AssistService.onAutoChangedEvts += onAutoChangedEvts;

		AssistService.onManulMoveEvts += onManulMoveEvts;


		GameService.onMapLoadedEvts += OnEnterMap;

        EventService.GSPushEvents.OnPingZone += OnPingZone;
        EventService.GSResponseEvents.OnPingGameResponseEvt += OnPingGame;
    }   

	/// <summary>
	/// A manual move while the extended buttons are showing switches back to the skill buttons.
	/// </summary>
	void onManulMoveEvts()
	{
		if(!mSkillWidget.gameObject.activeInHierarchy)
		{
			ShowSKillBtn();
		}
	}

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        AssistService.onAutoChangedEvts -= onAutoChangedEvts;
        AssistService.onManulMoveEvts -= onManulMoveEvts;

        GameService.onMapLoadedEvts -= OnEnterMap;

        EventService.GSPushEvents.OnPingZone -= OnPingZone;
        EventService.GSResponseEvents.OnPingGameResponseEvt -= OnPingGame;
    }

    protected override void Start()
    {
        base.Start();
    }

    
    /// <summary>
    /// Shows the extended buttons only when the intent's "isShowExBtn" is true; the default is
    /// false.
    /// </summary>
    void OnOpen()
    {
		if(intent != null)
		{
			bool isShowExBtn = intent.GetValue<bool>("isShowExBtn",false);

			if(isShowExBtn)
			{
				ShowExtentBtn();
			}
		}
    }

	public void OnClickExtendBtn(ButtonModel btn)
	{
		if(btn != null)
		{
			// Uses activeInHierarchy, so if a parent is inactive the skill panel counts as hidden
			// and a click shows the skill buttons.
			bool isSkilldisplay = mSkillWidget.gameObject.activeInHierarchy;
			if(isSkilldisplay)
			{
				ShowExtentBtn();
			}
			else
			{
				ShowSKillBtn();
			}
		}
	}

	private void ShowExtentBtn()
	{
		extendBtnTween.PlayForward();
		mSkillWidget.gameObject.SetActive(false);
		mExtendBtnWidget.gameObject.SetActive(true);
		// Only this path plays extentFuncBtnTween; ShowSKillBtn does not reverse it.
		extentFuncBtnTween.Play(true);
	}
	private void ShowSKillBtn()
	{
		extendBtnTween.PlayReverse();
		mExtendBtnWidget.gameObject.SetActive(false);
		mSkillWidget.gameObject.SetActive(true);
	}
	void OnClickHangUpBtn(ButtonModel btn)
	{
		bool isAuto = AssistService.isAuto;

		AssistService.SetAuto(!isAuto);
	}

 


    //快速上马
    public void QuickRiding()
    {
        // Both branches call QuickRidingHandle; the first call also clears isFirstQuickRiding.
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
    
    void QuickRidingHandle()
    {
        var isFighting = ZoneService.ctrlledActor.isFighting;

        if(isFighting)
        {
            var txt = SysDefService.GetTextStrById(250023);
            UIDefWinService.ShowPopHint(txt, Color.white);
            return;
        }
        MountService.TakeOnLastToSer();
    }

    /// <summary>
    /// Must be run as a coroutine. It disables the collider for t seconds (1 by default), then
    /// enables it again.
    /// </summary>
    private IEnumerator DelayClick(Collider col, float t = 1f)
    {
        col.enabled = false;
        yield return new WaitForSeconds(t);
        col.enabled = true;
        yield return null;
    }
     
    public void ChangeRidingBtnArrow(int RidingId)
    {
        // RidingId 0 reverses the arrow tween; any other id plays it forward.
        if(RidingId == 0)
        {
            arrowRotation.PlayReverse();
        }
        else
        {
            arrowRotation.PlayForward();
        }
    }
    
    public void ShowRidingView(ButtonModel btn)
    {
        if (btn == null)
        {
            return;
        }
        // Same flow as MainCityWin.ShowRidingView, but with the ids written inline.
        if (!GameService.currMap.is_can_ride)
        {
            string str = SysDefService.GetTextStrById(250022);
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            UIDefWinService.ShowPopHint(str, Color.white);
            return;
        }


        var winId = 9160000;

        var ques = ZoneService.ctrlledActor.isFighting;
        if (!ques)
        {
            UIService.OpenWindow(new Intent(parentWindow, winId) {senderObject = gameObject});
        }
        else
        {
            string str = SysDefService.GetTextStrById(250019);
            UIDefWinService.ShowPopHint(str, Color.white);
        }
    }

    void OnEnterMap()
    {
        MapModelBase currMap = GameService.currMap;
        // Button visibility is recomputed from is_can_ride on every map load.
        if (!currMap.is_can_ride)
        {
            mQuickRidingBtn.gameObject.SetActive(false);
        }
        else
        {
            mQuickRidingBtn.gameObject.SetActive(true);
        }
    }



    //自动战斗
	void onAutoChangedEvts()
	{
		// The two icons always show opposite states.
		bool isAuto = AssistService.isAuto;
		mHangUpBtnIcon.gameObject.SetActive(!isAuto);
		mCancelHangUpBtnIcon.gameObject.SetActive(isAuto);
	}

	



	void OnManualFinishPupilCareerSucceedEvt()
	{
		// The hint text id depends on whether the player is a master.
		if(Singleton<MasterService>.instance.isMaster)
			UIDefWinService.ShowPopHintByTextId(230007);
		else
			UIDefWinService.ShowPopHintByTextId(230006);
	}

    /// <summary>
    /// Static, so the values are shared by all MainWin instances and kept between openings.
    /// </summary>
    static int s_diff1 = 0;
    static int s_diff2 = 0;

    void OnPingGame(GameSprotoType.game_c2s_ping_game.response resp)
    {
        if (resp.HasUserdata && resp.userdata.HasArg_1)
        {
            // Stores the current timestamp minus the arg_1 echoed back in the response, cast to
            // int.
            s_diff1 = (int)(TimerService.GetTimeStamp() - resp.userdata.arg_1);
        }
    }

    void OnPingZone(game_s2c_ping_zone.request request)
    {
        if (request.HasUserdata && request.userdata.HasArg_1)
        {
            s_diff2 = (int)(TimerService.GetTimeStamp() - request.userdata.arg_1);
            // The label refreshes only on zone pings, so the game value shown may come from an
            // earlier response.
            DisplayePingValue();
        }
    }

    void DisplayePingValue()
    {
        mPingZoneLab.gameObject.SetActive(true);

        // Label parameters are passed in the order game difference, then zone difference.
        mPingZoneLab.SetTextByParam(new List<object> { s_diff1, s_diff2 });
    }


    bool isCanEvts()
    {
        // Returns true only when window 9020000 exists and is active in the hierarchy.
        WindowModel winmodel = UIService.FindWindow(9020000);

        if (winmodel == null)
        {
            return false;
        }

        if (!winmodel.gameObject.activeInHierarchy)
        {
            return false;
        }

        return true;
    }

    public void CloseUseItemView(UseItemView itemView)
    {
        if (itemView != null)
        {
            // Removes the view from the list before destroying its object.
            useItemList.Remove(itemView);

            GameObject.Destroy(itemView.gameObject);
        }
    }
    public void OnClickChangeBtn(ButtonModel btn)
    {
        AssistService.SelectNextRole();
    }
}

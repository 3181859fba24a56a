/*
 * Panel for the player's own group: target, level range, action buttons and a fixed number of
 * member slots. It listens to GroupService's auto-match, group data and member change events, each
 * of which only reassigns datum from GroupService.myGroup, and to the auto-map push. DoUpdateView
 * closes the parent window when there is no group; otherwise it fills target info, then buttons,
 * then member slots. Button handlers read the group from datum and either open windows or send
 * requests through GameFacade. Leader-only controls are shown or hidden on bLeader.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using Sproto;
using GameSprotoType;
using GameS2CSprotoType;

public class MyGroupWin_MyGroup : UIViewModelBase
{
    public LabelModel mTargetLab;
    public LabelModel mTargetLvLab;
    public ButtonModel mSetTargetBtn;
    public ButtonModel mAutoMatching;
    public ButtonModel mCancelAutoMatching;
    public ButtonModel mOneKeySayBtn;
    public GameObject mTopArrow;
    public GameObject mBottomArrow;
    public ButtonModel mDissolveGroupBtn;
    public ButtonModel mGotoTargetBtn;
    public ButtonModel mFollowBtn;
    public ButtonModel autoAgreeEnterMapBtn;
    public UISprite autoAgreeEnterMapSprite;

    public UIGrid topGrid;
    public UIGrid leftBottomGrid;
    public UIGrid rightBottomGrid;

	public MyGroupWin_GroupMemberItem mMemberItem;
	public UIGrid mMemberGrid;

	/// <summary>
	/// Value passed as ShowMessage's third argument by the dissolve confirmation; the quit
	/// confirmation passes a literal 10 instead.
	/// </summary>
	public int mExitGroupMsgCloseRemain = 10;

	/// <summary>
	/// Text ids for the level label: the first is used when minLv and maxLv differ, the second when
	/// they are equal.
	/// </summary>
	public int unequalLvTextId = 210004;
	public int equalLvTextId = 210024;

    protected override void Awake()
    {
        base.Awake();

        Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts += MyGroupDataChange;
        Singleton<GroupService>.instance.OnGroupDataChangeEvts += MyGroupDataChange;
        Singleton<GroupService>.instance.OnGroupMemberDataChange += MyGroupDataChange;

        EventService.GSPushEvents.OnGroupAutoMap += SetAutoAgreeMapState;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts -= MyGroupDataChange;
        Singleton<GroupService>.instance.OnGroupDataChangeEvts -= MyGroupDataChange;
        Singleton<GroupService>.instance.OnGroupMemberDataChange -= MyGroupDataChange;

        EventService.GSPushEvents.OnGroupAutoMap -= SetAutoAgreeMapState;
    }

	// Use this for initialization
    protected override void Start()
    {
        base.Start();

        // Starts with the bottom arrow showing; the top arrow shows only while the one-key-say
        // channel list is open.
        SetOneKeyBtnArrow(false);
        // This is the initial load of datum; afterwards, only MyGroupDataChange reassigns it.
        datum = Singleton<GroupService>.instance.myGroup;
	}

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GameGroupModel myGroup = datum as GameGroupModel;
        if (myGroup == null)
        {
            // A null group closes the whole parent window instead of leaving an empty panel.
            UIService.CloseWindow(parentWindow);
            return;
        }

        SetTargetInfo();
        SetBtn();
        SetGroupMember();
    }

	//改变目标信息
	private void SetTargetInfo()
	{
        GameGroupModel myGroup = datum as GameGroupModel;
        if (myGroup == null)
            return;

        //目标内容
        GameGroupTargetCfgModel targetModel = myGroup.GetGroupGroupModel;
		if(targetModel != null)
		{
			SetLabelData(mTargetLab, targetModel.nameText);
		}
		//目标等级
		SetLabelData(mTargetLvLab, myGroup.minLv != myGroup.maxLv?unequalLvTextId:equalLvTextId, new List<object>() { myGroup.minLv, myGroup.maxLv});
		//目标设置按钮不可见
		SetGameObjectState( mSetTargetBtn, myGroup.bLeader);
	}
	
	private void SetBtn()
	{
        GameGroupModel myGroup = datum as GameGroupModel;
        if (myGroup == null)
            return;

        //喊话按钮
        SetGameObjectState(mOneKeySayBtn, myGroup.bLeader);
        //自动匹配
        SetMatchState();
		//解散按钮																		
		SetGameObjectState(mDissolveGroupBtn, myGroup.bLeader);
        // Each grid is repositioned right after its children change visibility, so its layout
        // matches the buttons now shown.
        leftBottomGrid.Reposition();

        SetGameObjectState(mGotoTargetBtn, myGroup.bLeader);
        SetGameObjectState(mFollowBtn, !myGroup.bLeader);
        rightBottomGrid.Reposition();
        
        SetGameObjectState(autoAgreeEnterMapBtn, !myGroup.bLeader);
        // Only non-leaders see the auto-agree-enter-map control, and its mark follows
        // isAutoAgreeEnterMap on GroupService.myGroup.
        SetGameObjectState(autoAgreeEnterMapSprite, !myGroup.bLeader && Singleton<GroupService>.instance.myGroup.isAutoAgreeEnterMap);
	}

	private void SetMatchState()
	{
        GameGroupModel myGroup = datum as GameGroupModel;
        if (myGroup == null)
            return;

        // For the leader, exactly one of the two match buttons is visible, chosen by
        // isAutoMatching; other members see neither.
        SetGameObjectState(mAutoMatching, myGroup.bLeader && !myGroup.isAutoMatching);
		SetGameObjectState(mCancelAutoMatching, myGroup.bLeader && myGroup.isAutoMatching);
        topGrid.Reposition();
	}
	
	private void SetGroupMember()
	{
        int maxCount = Formula.FMA_GROUP_MAX_MEMBER_COUNT;
        MyGroupWin_GroupMemberItem[] items = mMemberGrid.GetComponentsInChildren<MyGroupWin_GroupMemberItem>(true);
        // Items whose memId is at or beyond the member limit are hidden when the grid holds more
        // items than that limit.
        if (items.Length > maxCount)
        {
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].memId >= maxCount)
                {
                    items[i].gameObject.SetActive(false);
                }
            }
        }


        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        List<GameGroupMemberModel> memberList = model.groupMemberSet.GetAllModels();
        if(memberList.Count > 1)
        {
            // Puts the leader first and orders the rest by ascending joinTime. For example, leader
            // L joined at 5, A at 1 and B at 3 sort as L, A, B.
            memberList.Sort((x, y) => 
            {
                if (y.uid == model.leaderUid) { return 1; }
                else if (x.uid == model.leaderUid) { return -1; }
                else { return x.joinTime.CompareTo(y.joinTime); }
            });
        }
        
        MyGroupWin_GroupMemberItem item = null;
        // Walks all maxCount slots. It reuses the existing child item at index i if there is one;
        // otherwise it instantiates mMemberItem under the grid with memId i.
        for(int i = 0; i < maxCount; ++i)
        {
            if (items.Length > i)
            {
                item = items[i];
            }
            else
            {
                GameObject itemGO = UIService.AddObject(mMemberGrid.gameObject, mMemberItem.gameObject);
                if(itemGO != null)
                {
                    item = itemGO.GetComponent<MyGroupWin_GroupMemberItem>();
                    item.memId = i;
                }
            }

            if(item != null)
            {
                if(i < memberList.Count)
                {
                    // The member is picked by the item's memId. With memId equal to i, the sorted
                    // list puts the leader in slot 0, followed by the others in join order.
                    item.datum = memberList[item.memId];
                }
                else
                {
                    // A slot past the member count gets a null datum, so it shows the empty widget
                    // and opens the invite window on click.
                    item.datum = null;
                }
            }
        }
        mMemberGrid.Reposition();
    }

    private void SetOneKeyBtnArrow(bool isTop)
    {
        // Exactly one arrow is active: the top one while the say list is open, the bottom one
        // otherwise.
        mTopArrow.gameObject.SetActive(isTop);
        mBottomArrow.gameObject.SetActive(!isTop);
    }

	//设置目标
	private void OnClickTargetSet(ButtonModel btn)
	{
        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        UIDefWinService.ShowGroupTarget(GroupTargetWin.SetTargetType.TYPE_HAVE_GROUP, model.groupCfgId);
    }
	
	//退队
	private void OnClickExitGroup(ButtonModel btn)
	{
        // Asks for confirmation, then calls GroupService.QuitGroup when confirmed; 10 is passed as
        // ShowMessage's third argument.
        UIDefWinService.ShowMessage(210021, new Action(Singleton<GroupService>.instance.QuitGroup), 10);
	}
	
	//喊话
	private void OnClickOneKeySay(ButtonModel btn)
	{
        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        // Shouting needs a set target, because the channel list comes from the target config;
        // without one, a hint text is shown.
        if (!model.isSetTarget)
        {
            UIDefWinService.ShowPopHintByTextId(210017);
            return;
        }

        //spout按钮动画
        SetOneKeyBtnArrow(true);
		//弹出喊话方式列表
		Dictionary<int, string> comeArgsDict = new Dictionary<int, string>();
		//这里需要根据目标数据中喊话方式ID进行组装
        for (int i = 0; i < model.GetGroupGroupModel.chatChannelList.Count; ++i)
		{
            // Each channel in the target config becomes one popup entry, keyed by its cfgId and
            // labelled with text 210018 and the channel name. A duplicate cfgId would make
            // Dictionary.Add throw.
            ChatChannelModel chatChannel = model.GetGroupGroupModel.chatChannelList[i];
            comeArgsDict.Add(chatChannel.cfgId, SysDefService.GetTextStrById(210018, new List<object>() { chatChannel.nameText != null ? chatChannel.nameText.finalText : string.Empty }));
		}

		// The key of the chosen entry reaches OneKeySayOperation as idx, which is then used as the
		// chat channel to send on.
		UIDefWinService.OpenPopList(comeArgsDict, OneKeySayOperation, null, btn.gameObject, UIDefWinService.PopListShowPosType.Bottom);	
	}

	//喊话方式选择
	private void OneKeySayOperation(int idx, object obj)
	{
        //spout按钮恢复
        SetOneKeyBtnArrow(false);

        // The arrow is restored before these checks, so it resets even when the group or target is
        // gone.
        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        GameGroupTargetCfgModel targetCfgModel = model.GetGroupGroupModel;
        if (targetCfgModel == null)
            return;

        //喊话内容
        string text = SysDefService.GetTextStrById(210048, new List<object>() 
            { 
                targetCfgModel.nameText != null ? targetCfgModel.nameText.finalText : string.Empty, 
                model.GroupMemberCount, 
                Formula.FMA_GROUP_MAX_MEMBER_COUNT, 
                model.minLv, 
                model.maxLv,  
                UtilityService.Fmt.ApplyTeamUrl(datum.uid, SysDefService.GetTextStrById(210049)) 
            });

        //client 包含 url 的话他做特殊处理 (arg_1 1有队伍，2 队满，3免队） arg_2 最小等级 arg_3最大等级 str_1  队长uid

        client_userdata extend = new client_userdata();
        extend.arg_1 = 1;
        extend.arg_2 = model.minLv;
        extend.arg_3 = model.maxLv;
        // str_1 is set to model.uid, the same uid that is passed to the apply link.
        extend.str_1 = model.uid;
        GameFacade.QuestSendMessage(text, idx, null, 0, delegate (int error, List<string> args)
        {
            // On success, a hint names the channel, looked up by idx in the chat channel CSV
            // config.
            if (error == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                UIDefWinService.ShowPopHintByTextId(Formula.FMA_LANGUAGE_GROUP_CHANNEL_MESSAGE, 
                    new List<object>(){ TextService.GetTextModelFinalText(CfgService.gChatChannelModelCSVCfgLoader.GetnameIdById(idx, 0))});
            }
        }, extend);
	}
	
	//自动匹配
	private void OnClickAutoMatching(ButtonModel btn)
	{
        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        // Auto matching starts only once a target is set. A full group gets hint 10090; otherwise
        // the target window opens so a target can be chosen.
        if (model.isSetTarget)
        {
            Singleton<GroupService>.instance.LeaderSetAutoMatch();
        }
        else if (model.GroupMemberCount == Formula.FMA_GROUP_MAX_MEMBER_COUNT)
        {
            UIDefWinService.ShowPopHintByTextId(10090);
        }
        else
        {
            UIDefWinService.ShowGroupTarget(GroupTargetWin.SetTargetType.TYPE_HAVE_GROUP, model.groupCfgId);
        }
	}
	
	private void OnClickCancelAutoMatching(ButtonModel btn)
	{
        Singleton<GroupService>.instance.LeaderSetCancelAutoMatch();
	}
	
	//跳转目标
	private void OnGotoTargetBtn(ButtonModel btn)
	{
        GameGroupModel model = datum as GameGroupModel;
        if (model == null)
            return;

        if (!model.isSetTarget)
        {
            UIDefWinService.ShowPopHintByTextId(210045);
            return;
        }
        
        // The target config's commands run only when that config model is present.
        if (model.GetGroupGroupModel != null)
        {
            model.GetGroupGroupModel.ExecuteCmds();
        }
	}
	
	//跟随
	private void OnClickFollowBtn(ButtonModel btn)
	{
        // Sends a follow request with the player's own uid and no callback.
        GameFacade.QuestGroupFollow(ZoneObjectService.selfUid, null);
	}
	
	//解散队伍
	private void OnClickDissolveGroupBtn(ButtonModel btn)
	{
		// The dissolve request is sent only if the confirmation is accepted, and its response is
		// ignored.
		UIDefWinService.ShowMessage(210022, delegate () 
		{
            GameFacade.QuestBeakGroup(null);
        }
        , mExitGroupMsgCloseRemain);
	}
    
	private void OnClickAutoAgreeEnterMap(ButtonModel btn)
	{
        // Only a non-leader member can toggle auto agree; the request asks for the negated flag.
        // The callback is empty, so the mark is updated by SetAutoAgreeMapState when the server
        // push arrives.
        if(Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader)
        {
            GameFacade.QuestSetAutoAgreeEnterMap(!Singleton<GroupService>.instance.myGroup.isAutoAgreeEnterMap, delegate (SprotoTypeBase rsp)
            {

            });
        }
	}
    
	//智能同意进入地图
	private void SetAutoAgreeMapState(game_s2c_group_auto_map.request request)
	{
        // The push carries the new status as an int, which MathHelper.SwitchIntToBool converts; a
        // leader never sees the mark.
        SetGameObjectState(autoAgreeEnterMapSprite, Singleton<GroupService>.instance.myGroup != null 
            && !Singleton<GroupService>.instance.myGroup.bLeader 
            && MathHelper.SwitchIntToBool((int)request.status));
	}
	
	private void MyGroupDataChange()
	{
        // Each subscribed GroupService event lands here and only reassigns datum from
        // GroupService.myGroup.
        datum = Singleton<GroupService>.instance.myGroup;
	}
}

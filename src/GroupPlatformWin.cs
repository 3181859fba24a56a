/*
 * Drives the group-browsing window, which has two tabs: the platform list filtered by a target,
 * and nearby groups. On opening it reads the target id and an optional command from the intent. A
 * "create" command from a player not in a group sends a create request instead of showing the
 * list; otherwise the platform tab is selected. Each tab's toggle handler updates the buttons and
 * passes the tab and targetId to the list adapter, which does the fetching. Service events keep
 * the auto-match buttons current, and when a new group is added the window opens the player's own
 * group view and closes.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;
using GameSprotoType;

public class GroupPlatformWin : WindowModel
{
    public ToggleModel mGroupPlatformToggle;
    public ToggleModel mNearGroupToggle;
    public LabelModel mTargetLab;
    public GroupPlatformWin_GroupItem_Adapter adapter;
    public UIGrid mBtnGrid;
    public ButtonModel mAutoMatchingBtn;
    public ButtonModel mCancelAutoMatchingBtn;

    /// <summary>
    /// The current target filter. UpdateGroupTarget replaces zero or less with the default
    /// no-target id.
    /// </summary>
    private int targetId;
    private bool isNearGroupToggleChange;

    private List<GameGroupModel> mGroupList = new List<GameGroupModel>();

    protected override void Awake()
    {
        base.Awake();
        // Each subscription made here is undone in DoOnDestroy.
        Singleton<GroupService>.instance.OnNewAddGroupEvts += NewAddGroup;
        mGroupPlatformToggle.OnToggledEvt += OnPlatformToggledEvt;
        mNearGroupToggle.OnToggledEvt += OnNearToggledEvt;

        Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts += OnNoGroupAutoMatchChangeEvts;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        Singleton<GroupService>.instance.OnNewAddGroupEvts -= NewAddGroup;
        mGroupPlatformToggle.OnToggledEvt -= OnPlatformToggledEvt;
        mNearGroupToggle.OnToggledEvt -= OnNearToggledEvt;
        Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts -= OnNoGroupAutoMatchChangeEvts;
    }

    // ==================================================
    private void OnOpen()
    {
        // The current targetId is passed as the fallback for the conversion of the second
        // argument.
        targetId = CustConvert.CastTo<int>(intent.cmdArgs2, targetId);
        bool did = true;
        if (!string.IsNullOrEmpty(intent.cmdArgs1))
        {
            string code = intent.cmdArgs1;
            switch (code)
            {
                case "create":
                    // When the player is already in a group, "create" does nothing and the default
                    // view is shown.
                    if (!Singleton<GroupService>.instance.isInGroup())
                    {
                        // did becomes false, so _ExecuteDefault is skipped and no list is loaded
                        // yet.
                        did = false;
                        Singleton<GroupService>.instance.RequestCreateGroup(targetId, null);
                    }
                    break;
            }
        }
        if (did)
        {
            _ExecuteDefault();
        }
    }

    private void _ExecuteDefault()
    {
        // When the toggle is already on, the handler is called directly. Otherwise the toggle is
        // switched on and its toggled event is left to run the handler.
        if (mGroupPlatformToggle.value)
        {
            OnPlatformToggledEvt();
        }
        else
        {
            mGroupPlatformToggle.value = true;
        }
    }

    // ======== 事件 ========
    private void OnPlatformToggledEvt()
    {
        // Does nothing when the toggle is turned off, so only the tab being switched on reloads.
        if (mGroupPlatformToggle.value)
        {
            UpdateGroupTarget();
            UpdateAutoMatchingState();
            _SetAdapter();
        }
    }

    private void OnNearToggledEvt()
    {
        if (mNearGroupToggle.value)
        {
            // Auto-match is not offered on the nearby tab, so both buttons are hidden and the grid
            // is repositioned.
            mAutoMatchingBtn.gameObject.SetActive(false);
            mCancelAutoMatchingBtn.gameObject.SetActive(false);
            mBtnGrid.Reposition();
            _SetAdapter();
        }
    }

    private void _SetAdapter()
    {
        // The adapter treats true as nearby groups; targetId is used only for the platform query.
        adapter.SetParam(mNearGroupToggle.value,targetId);
    }

    private void UpdateAutoMatchingState()
    {
        bool isAutoMatching = Singleton<GroupService>.instance.isAutoMatchGroup;
        // Exactly one of the start and cancel buttons is active.
        mAutoMatchingBtn.gameObject.SetActive(!isAutoMatching);
        mCancelAutoMatchingBtn.gameObject.SetActive(isAutoMatching);
        mBtnGrid.Reposition();
    }

    private void UpdateGroupTarget()
    {
        // For example, targetId 0 becomes the default no-target id and a positive id is kept. If
        // no config exists for the id, the label is left unchanged.
        targetId = targetId > 0 ? targetId : Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID;
        GameGroupTargetCfgModel targetModel = Singleton<GroupService>.instance.GetGroupTargetModel(targetId);
        if (targetModel != null)
        {
            SetLabelData(mTargetLab, targetModel.nameText);
        }
    }

    // ===== UI回调 =====
    private void OnClickSettingBtn(ButtonModel btn)
    {
        UIDefWinService.ShowGroupTarget(GroupTargetWin.SetTargetType.TYPE_NO_GROUP, targetId, OnSelGroupTarget);
    }

    private void OnSelGroupTarget(WindowModel wm)
    {
        // Only a confirmed result that carries an intent is used; a cancel leaves the target
        // unchanged.
        if (wm.modelResult != WindowModel.ModalResult.mrOK || wm.resultIntent == null)
            return;

        GameGroupTargetCfgModel targetModel = wm.resultIntent.GetValue<GameGroupTargetCfgModel>("TargetModel", null);
        // Reloads only when the chosen target differs, so reselecting the same target sends no new
        // request.
        if (targetModel != null && targetModel.cfgId != targetId)
        {
            targetId = targetModel.cfgId;
            UpdateGroupTarget();
            _SetAdapter();
        }
    }

    private void OnClickRefreshBtn(ButtonModel btn)
    {
        _SetAdapter();
    }

    private void OnClickCreateGroupBtn(ButtonModel btn)
    {
        Singleton<GroupService>.instance.RequestCreateGroup(targetId, ()=>
        {
            CloseSelf();
        });
    }

    private void OnClickAutoMatching(ButtonModel btn)
    {
        // Auto-match needs a real target; with the default no-target id, the target picker opens
        // instead.
        if (targetId != Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID)
        {
            Singleton<GroupService>.instance.NoGroupSetAutoMatch(targetId);
        }
        else
        {
            UIDefWinService.ShowGroupTarget(GroupTargetWin.SetTargetType.TYPE_NO_GROUP, targetId, OnSelGroupTarget);
        }
    }

    private void OnClickCancelAutoMatching(ButtonModel btn)
    {
        Singleton<GroupService>.instance.NoGroupSetCancelAutoMatch(targetId);
    }
    
    /// <summary>
    /// Receives a row's group from the GroupPlatformWin_GroupItem apply button notification.
    /// </summary>
    private void ApplyAddGroup(GameGroupModel group)
    {
        if (group == null)
            return;
        // The group's own check runs first; a failed check shows its tips and sends no request.
        OperationResult optr = group.CheckApplyGroup();

        if (optr.success)
        {
            Singleton<GroupService>.instance.ApplyGroup(group.uid, ApplyGroupSucc);
        }
        else
        {
            UILogicService.ShowOperationResultTips(optr);
        }
    }

    private void ApplyGroupSucc(List<string> list)
    {
        // Each returned uid marks its group as applied. The adapter refresh then makes those rows
        // show the applied marker instead of the apply button.
        if(list != null)
        {
            for(int i = 0; i < list.Count; i++)
            {
                GameGroupModel group = Singleton<GroupService>.instance.GetGroupModel(list[i]);
                group.isApply = true;
            }
            adapter.Refresh();
        }
    }

    private void OnNoGroupAutoMatchChangeEvts()
    {
        UpdateAutoMatchingState();
    }

    private void NewAddGroup()
    {
        // Only an open window reacts: it opens the player's own group window and closes itself.
        if (isOpened)
        {
            UIDefWinService.OpenMyGroup();
            CloseSelf();
        }
    }
}

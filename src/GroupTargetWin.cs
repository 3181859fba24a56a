/*
 * Lets the player pick a group target in one of two modes set by the opener. TYPE_HAVE_GROUP also
 * edits the level range and applies the change to the player's group; TYPE_NO_GROUP only picks a
 * target and returns it. On opening it reads the mode and current target, selects that target's
 * type in the type list and sets up the level range. Clicking a type loads that type's targets for
 * the current mode, and clicking a target stores it as liteDatum. OK compares the choice with the
 * values the window opened with and either cancels or sends the change and the auto-match setting.
 */
using System.Collections.Generic;
using UnityEngine;

public class GroupTargetWin : WindowModel
{
    public enum SetTargetType
    {
        TYPE_NIL,
        TYPE_HAVE_GROUP,        // 不仅设置目标类型，还设置目标
        TYPE_NO_GROUP           // 单纯设置目标类型
    }

    public GroupTargetWin_TargetTypeItem_Adapter typeAdapter;    // 目标类型
    public GroupTargetWin_TargetItem_Adapter haveGroupTargetAdapter;   // 队伍设置目标
    public GroupTargetWin_TargetItem_Adapter noGroupTargetAdapter; // 无队伍设置目标

    public GameObject lvLimit;                  // 等级限制
    public LabelModel mSelTargetLvLab;          // 选择的等级限制目标
    public ToggleModel autoMatchToggle;         // 目标变化时开启自动匹配
    
    /// <summary>
    /// minLv and maxLv hold the level range currently shown; apart from OnOpen, only SetLvLab
    /// writes them.
    /// </summary>
    private int targetId;
    private int minLv;
    private int maxLv;
    /// <summary>
    /// unequalLvTextId formats a min and a max; equalLvTextId formats a single level when both are
    /// equal.
    /// </summary>
    public int unequalLvTextId = 210101;    // 不相等类型目标文本
    public int equalLvTextId = 210104;      // 相等类型目标文本
    private SetTargetType setTargetType;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnChangeGroupLimitedInfoSucceedEvt += SetGroupTargetSucc;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnChangeGroupLimitedInfoSucceedEvt -= SetGroupTargetSucc;
    }

    // ==================================================
    private void OnOpen()
    {
        // A missing key falls back to TYPE_NIL, which hides both target lists and the level row.
        setTargetType = intent.GetValue<SetTargetType>("TargetType", SetTargetType.TYPE_NIL);

        targetId = intent.GetValue<int>("TargetId", Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID);

        _SetDisplayContent();

        GameGroupTargetCfgModel configModel = Singleton<GroupService>.instance.GetGroupTargetModel(targetId);
        // If there is no config for the id, type 0 is passed to the type adapter.
        typeAdapter.SetParam(configModel != null ? configModel.aimType : 0);
        // If the target is the current target of the player's own group, the group's saved range
        // is used. Otherwise the range comes from the intent, falling back to the config's range,
        // or 0 when there is no config.
        if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.groupCfgId == targetId)
        {
            minLv = Singleton<GroupService>.instance.myGroup.minLv;
            maxLv = Singleton<GroupService>.instance.myGroup.maxLv;
        }
        else
        {
            minLv = intent.GetValue<int>("minLv", configModel != null ? configModel.minLevel : 0);
            maxLv = intent.GetValue<int>("maxLv", configModel != null ? configModel.maxLevel : 0);
        }
        SetLvLab(minLv, maxLv);
    }

    private void _SetDisplayContent()
    {
        SetGameObjectState(noGroupTargetAdapter, setTargetType == SetTargetType.TYPE_NO_GROUP);
        SetGameObjectState(haveGroupTargetAdapter, setTargetType == SetTargetType.TYPE_HAVE_GROUP);
        SetGameObjectState(lvLimit, setTargetType == SetTargetType.TYPE_HAVE_GROUP);
        // Auto-match starts switched on every time the window opens.
        autoMatchToggle.value = true;
    }
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Shows the selected target's full config range, replacing any range chosen before.
        GameGroupTargetCfgModel targetModel = liteDatum as GameGroupTargetCfgModel;
        if(targetModel != null)
        {
            SetLvLab(targetModel.minLevel, targetModel.maxLevel);
        }
    }

    // ==================== 事件 ====================
    private void OnClickTargetTypeItem(GameGroupTargetTypeCfgModel model)
    {
        if (model == null)
            return;

        switch (setTargetType)
        {
            case SetTargetType.TYPE_NO_GROUP:
                // The current targetId is passed for preselection; the bool tells the adapter
                // whether the player has a group when it filters targets.
                noGroupTargetAdapter.SetParam(model.cfgId, targetId, false);
                break;
            case SetTargetType.TYPE_HAVE_GROUP:
                haveGroupTargetAdapter.SetParam(model.cfgId, targetId, true);
                break;
        }
    }

    private void OnClickTargetItem(GameGroupTargetCfgModel targetModel)
    {
        liteDatum = targetModel;
    }

    private void SetLvLab(int min,int max)
    {
        minLv = min;
        maxLv = max;
        // For example, 40–40 uses the equal-level text with one argument, and 30–50 uses the other
        // text with two.
        if(minLv == maxLv)
        {
            SetLabelData(mSelTargetLvLab,equalLvTextId,new List<object>() { minLv});
        }
        else
        {
            SetLabelData(mSelTargetLvLab, unequalLvTextId, new List<object>() { minLv,maxLv });
        }
    }

    public void OnClickSetLvBtn(ButtonModel btn)
    {
        GameGroupTargetCfgModel targetModel = liteDatum as GameGroupTargetCfgModel;
        if (targetModel != null)
        {
            int minValue = targetModel.minLevel;
            int maxValue = targetModel.maxLevel;
            int defaultMinValue = targetModel.minLevel;
            int defaultMaxValue = targetModel.maxLevel;
            int leftValue = minLv;
            int rightValue = maxLv;

            // While the range is still the target's full default, the starting selection is
            // centred on the player's level. For example, range 20–80, player level 50 and float
            // values 5 and 10 give 45–60, clamped to the target range.
            if (minLv == targetModel.minLevel && maxLv == targetModel.maxLevel)
            {
                int playLevel = ZoneObjectService.selfLevel;
                if (minLv == targetModel.minLevel)
                {
                    leftValue = Mathf.Max(targetModel.minLevel, playLevel - targetModel.playerLvDownFloatValue);
                }
                if(maxLv == targetModel.maxLevel)
                {
                    rightValue = Mathf.Min(targetModel.maxLevel, playLevel + targetModel.playerLvUpFloatValue);
                }
            }
            UIDefWinService.OpenRangeSelWin(btn.transform.position, UIDefWinService.ShowPosType.Top, btn.gameObject,
                SetLvCallback, minValue, maxValue, leftValue, defaultMinValue,
                defaultMaxValue, rightValue);
        }
    }

    private void SetLvCallback(WindowModel win)
    {
        if(win != null && win.resultIntent != null)
        {
            int left = win.resultIntent.GetInt("left", 0);
            int right = win.resultIntent.GetInt("right", 0);
            // The ends are ordered, so a reversed pick such as left 60 and right 45 is stored as
            // 45–60; a missing key reads as 0.
            SetLvLab(Mathf.Min(left, right), Mathf.Max(left, right));
        }
    }

    public void OnClickOkBtn(ButtonModel btn)
    {
        GameGroupTargetCfgModel targetModel = liteDatum as GameGroupTargetCfgModel;
        if (targetModel == null)
            return;

        // The opening values are read again from the intent; a missing level key defaults to the
        // selected target's range.
        int oldTargetId = intent.GetValue<int>("TargetId", Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID);
        int oldMinLv = intent.GetValue<int>("minLv", targetModel != null ? targetModel.minLevel : 0);
        int oldMaxLv = intent.GetValue<int>("maxLv", targetModel != null ? targetModel.maxLevel : 0);
        // When the target, the range and the auto-match state all match what the window opened
        // with, it closes as cancelled without sending a request.
        if(oldTargetId == targetModel.cfgId && minLv == oldMinLv && maxLv == oldMaxLv)
        {
            if ((setTargetType == SetTargetType.TYPE_HAVE_GROUP && Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.isAutoMatching == autoMatchToggle.value) ||
                setTargetType == SetTargetType.TYPE_NO_GROUP && Singleton<GroupService>.instance.isAutoMatchGroup == autoMatchToggle.value)
            {
                modelResult = WindowModel.ModalResult.mrCancel;
                CloseSelf();
                return;
            }
        }

        // Choosing the default no-target id always cancels auto-match, whatever the toggle says.
        bool isTargetNone = targetModel.cfgId == Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID;
        if (setTargetType == SetTargetType.TYPE_HAVE_GROUP)
        {
            // With a group, the new target and range are sent to the group; the window closes in
            // SetGroupTargetSucc when the change succeeds.
            Singleton<GroupService>.instance.myGroup.ChangeGroupLimitedInfo(targetModel.cfgId, minLv, maxLv);
            if(autoMatchToggle.value && !isTargetNone)
                Singleton<GroupService>.instance.LeaderSetAutoMatch();
            else
                Singleton<GroupService>.instance.LeaderSetCancelAutoMatch();
        }
        else if (setTargetType == SetTargetType.TYPE_NO_GROUP)
        {
            if (autoMatchToggle.value && !isTargetNone)
                Singleton<GroupService>.instance.NoGroupSetAutoMatch(targetModel.cfgId);
            else
                Singleton<GroupService>.instance.NoGroupSetCancelAutoMatch(targetModel.cfgId);
            // Without a group, the chosen target is returned in resultIntent under TargetModel
            // with mrOK, which is what GroupPlatformWin.OnSelGroupTarget reads.
            if (resultIntent == null)
                resultIntent = new Intent(null, 0);
            resultIntent.SetValue("TargetModel", liteDatum);
            modelResult = WindowModel.ModalResult.mrOK;
        }
    }

    /// <summary>
    /// Handles the success event for a group limit change by closing this window.
    /// </summary>
    private void SetGroupTargetSucc()
    {
        UIService.CloseWindow(this);
    }
}

/*
 * Shows one TeamCopyModel, taken from the opening intent, and lets the player pick easy or hard
 * and then enter. The easy toggle decides which reward list, member-count range and mode label are
 * shown. isEasy copies the toggle on each toggle event and picks the map that the entry checks
 * use. Entry either runs solo, asks the player to choose between solo and forming a group, or
 * checks group size against the map limits before the hard entry. The remaining-times label is
 * subscribed to package changes in Awake and unsubscribed in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TeamCopyChooseWin : WindowModel
{
    public ToggleModel easyToggle;
    public ToggleModel hardToggle;
    public LabelModel mapDesc_Lab;
    public LabelModel mapname_Lab;
    public LabelModel count_lab;
    public LabelModel model_lab;
    public LabelModel countdownNumLab;

    public AdapterBase awardAdapter;

    public GameObject tips;

    /// <summary>
    /// Set only in ToggleChange, so it stays false until the first toggle event and map lookups
    /// pick map_hard until then.
    /// </summary>
    bool isEasy;

    protected override void Awake()
    {
        base.Awake();
        easyToggle.OnToggledEvt += ToggleChange;
        // Keeps the remaining-times label in step with the bag; this must be removed in OnDestroy,
        // or the event keeps calling into a destroyed window.
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateTimes;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        easyToggle.OnToggledEvt -= ToggleChange;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateTimes;
    }

    void OnOpen()
    {
        // Every later handler reads this datum through datumAs<TeamCopyModel> and does nothing
        // when it is not a TeamCopyModel.
        datum = intent.senderDatum;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var data = this.datumAs<TeamCopyModel>();
        if (data == null)
            return;
        // The tips object is visible whenever isEasy is false.
        SetGameObjectState(tips, !isEasy);

        // Group membership picks the initial tab: in a group selects hard, otherwise easy.
        hardToggle.toggle.value = GroupService.instance.isInGroup();
        easyToggle.toggle.value = !GroupService.instance.isInGroup();

        SetLabelData(mapname_Lab, TextService.GetTextModelFinalText(data.nameId));
        UpdateTimes();
        SetLabelData(mapDesc_Lab, data.descId);
        // Rewards, counts and mode label follow the easy toggle's current value, not isEasy.
        awardAdapter.SetLiteData_New(easyToggle.toggle.value ? data.rewardList_easy : data.rewardList_hard, true);
        // The count label takes two parameters, the minimum then the maximum member count of the
        // selected difficulty.
        SetLabelData(count_lab, new List<object>()
        {
            easyToggle.toggle.value ? data.min_count_easy : data.min_count_hard,
            easyToggle.toggle.value ? data.max_count_easy : data.max_count_hard
        });

        // One of two ids is chosen by the easy toggle.
        SetLabelData(model_lab, easyToggle.toggle.value ? 280129 : 280130);
    }

    /// <summary>
    /// Re-syncs isEasy and repeats only the difficulty-dependent part of DoUpdateView; name,
    /// description and times are left as they are.
    /// </summary>
    void ToggleChange()
    {
        isEasy = easyToggle.toggle.value;
        var data = this.datumAs<TeamCopyModel>();
        if (data == null)
            return;
        awardAdapter.SetLiteData_New(easyToggle.toggle.value ? data.rewardList_easy : data.rewardList_hard, true);
        SetLabelData(count_lab, new List<object>()
        {
            easyToggle.toggle.value ? data.min_count_easy : data.min_count_hard,
            easyToggle.toggle.value ? data.max_count_easy : data.max_count_hard
        });

        SetLabelData(model_lab, easyToggle.toggle.value ? 280129 : 280130);

        SetGameObjectState(tips, !isEasy);

    }

    /// <summary>
    /// Branches on TeamCopyService.normalOrHard, while the map is still chosen by isEasy. On the
    /// easy path, a player whose level exceeds need_level by at least level_limit_easy and is alone
    /// (no group or a group of one) enters solo. For example, level 60, need_level 40 and limit 15
    /// give 20 &gt;= 15, so the player goes solo. Otherwise a lone player gets the choose dialog,
    /// and a group of two or more runs ExcuteEasy.
    /// </summary>
    void TipsLogic()
    {
        var data = this.datumAs<TeamCopyModel>();
        MapModelBase map = null;
        if (data != null)
            map = isEasy ? data.map_easy : data.map_hard;

        if (map == null)
            return;

        if (TeamCopyService.normalOrHard == false)
        {
            // The easy path does nothing unless the parent window is a TeamCopyWin.
            var parentWin = parentWindow as TeamCopyWin;
            if (parentWin == null)
                return;

            if (ZoneObjectService.selfLevel - map.need_level >= data.level_limit_easy)
            {
                if (GroupService.instance.isInGroup() == false || GroupService.instance.myGroup.groupMemberSet.count == 1)
                {
                    data.ExcuteSingle();
                    return;
                }
            }
            if (GroupService.instance.isInGroup() == false || GroupService.instance.myGroup.groupMemberSet.count == 1)
            {
                ShowChooseTips();
                return;
            }
            data.ExcuteEasy();
        }
        else
        {
            // Hard mode needs a group; without one, only the group hint is shown.
            if (GroupService.instance.myGroup == null)
            {
                ShowGroupTips();
                return;
            }

            // Only the leader's member count is checked against the map limits; other members go
            // straight to ExcuteHard.
            if (GroupService.instance.myGroup.bLeader == true)
            {
                var num = GroupService.instance.myGroup.GroupMemberCount;
                if (num < map.groupMinPerson)
                {
                    ShowGroupTips();
                    return;
                }
                else if (num > map.groupMaxPerson)
                {
                    // Too many members shows a hint with the maximum as its parameter, using one
                    // text id when min equals max and another otherwise. For example, min = max =
                    // 3 with 4 members uses 280109 with 3.
                    int textId = map.groupMinPerson.Equals(map.groupMaxPerson) ? 280109 : 280110;
                    UIDefWinService.ShowPopHintByTextId(textId, new List<object>() {map.groupMaxPerson});
                    return;
                }
                else
                {
                     data.ExcuteHard();
                }
            }
            else
            {
                data.ExcuteHard();
            }
        }
    }

    /// <summary>
    /// Shows a fixed hint, but only when a map exists for the current difficulty.
    /// </summary>
    void ShowGroupTips()
    {
        var data = this.datumAs<TeamCopyModel>();
        MapModelBase map = null;
        if (data != null)
            map = isEasy ? data.map_easy : data.map_hard;

        if (map == null)
            return;
       
        UIDefWinService.ShowPopHint(280127);
    }

    /// <summary>
    /// Shows a two-button confirm. The left (cancel) button leads to grouping: it runs the group
    /// command when not in a group, or sets the group limits and opens the group window when the
    /// group has one member. The right (OK) button enters solo.
    /// </summary>
    void ShowChooseTips()
    {
        var model = this.datumAs<TeamCopyModel>();
        MapModelBase map = null;
        if (model != null)
            map = isEasy ? model.map_easy : model.map_hard;

        if (map == null)
            return;

        var list = new List<ConfirmWinBtn>();
        list.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280121,
            ModalResult.mrCancel));
        list.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280115, ModalResult.mrOK));

        var showText = SysDefService.GetTextStrById(280116);

        // The callback uses model, which is non-null here because the map check above passed.
        UIDefWinService.ShowMessage(showText, (x) =>
        {
            if (x.modelResult == ModalResult.mrCancel)
            {
                if (GroupService.instance.isInGroup() == false)
                {
                    model.ExcuteGroupCmd();
                }
                else if (GroupService.instance.myGroup.groupMemberSet.count == 1)
                {
                    SetGroupData();
                    UIDefWinService.OpenMyGroup();
                }
            }
            else if (x.modelResult == ModalResult.mrOK)
            {
                model.ExcuteSingle();
            }

        }, 0, list);
    }

    /// <summary>
    /// Confirm-window callback that runs the group command only on mrOK.
    /// </summary>
    void OpenGroupPlatform(WindowModel win)
    {
        if (win.modelResult == ModalResult.mrOK)
        {
            var model = this.datumAs<TeamCopyModel>();
            if (model != null)
            {
                model.ExcuteGroupCmd();
            }
        }
    }

    /// <summary>
    /// Confirm-window callback that applies the copy's limits and opens the group window only on
    /// mrOK.
    /// </summary>
    void OpenMyGroup(WindowModel win)
    {
        if (win.modelResult == ModalResult.mrOK)
        {
            SetGroupData();
            UIDefWinService.OpenMyGroup();
        }
    }

    /// <summary>
    /// Writes the target's cfgId and level range into the current group's limits. It reads myGroup
    /// without a null check, and its callers reach it only while isInGroup() is true.
    /// </summary>
    void SetGroupData()
    {
        var model = this.datumAs<TeamCopyModel>();
        if (model != null)
        {
            var targetModel = model.targetModel;
            var maxlv = GroupService.instance.myGroup.maxLv;
            GroupService.instance.myGroup.ChangeGroupLimitedInfo(targetModel.cfgId, targetModel.minLevel, targetModel.maxLevel);
        }
    }

    /// <summary>
    /// Shown when no copy-times remain; only OK continues into TipsLogic, so the player can still
    /// proceed.
    /// </summary>
    void ShowCountIsZeroTips()
    {
        var data = this.datumAs<TeamCopyModel>();

        MapModelBase map = null;
        if (data != null)
            map = isEasy ? data.map_easy : data.map_hard;

        if (map == null)
            return;

        var list = new List<ConfirmWinBtn>();
        list.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107,
            ModalResult.mrCancel));
        list.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280119, ModalResult.mrOK));

        var showText = SysDefService.GetTextStrById(280118);

        UIDefWinService.ShowMessage(showText, (x)=> {
            if (x.modelResult == ModalResult.mrOK)
            {
                TipsLogic();
            }
        }, 0, list);
    }

    /// <summary>
    /// Zero copy-times routes through the confirm dialog first; any other count goes straight to
    /// the entry checks.
    /// </summary>
    void OnGotoMapClick()
    {
        if (PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_COPY_TIMES, itemBindType.all, true) == 0)
        {
            ShowCountIsZeroTips();
        }
        else
        {
            TipsLogic();
        }
    }

    /// <summary>
    /// Counts the copy-times item across all bind types.
    /// </summary>
    void UpdateTimes()
    {
        var count = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_COPY_TIMES,
            itemBindType.all, true);

        countdownNumLab.SetTextByStr(count.ToString());
    }

    /// <summary>
    /// Not in a group runs the group command; in a group, limits are applied before the group
    /// window opens.
    /// </summary>
    public void OnClickGotoTeamBtn()
    {
        var easyData = this.datumAs<TeamCopyModel>();
        if (GroupService.instance.isInGroup() == false)
        {
            easyData.ExcuteGroupCmd();
        }
        else
        {
            SetGroupData();
            UIDefWinService.OpenMyGroup();
        }
    }

    /// <summary>
    /// Same checks as TipsLogic, but it branches on isEasy, needs no parent window and skips the
    /// copy-times check.
    /// </summary>
    public void OnClickEnterCopyBtn()
    {
        var data = this.datumAs<TeamCopyModel>();
        MapModelBase map = null;
        if (data != null)
            map = isEasy ? data.map_easy : data.map_hard;

        if (map == null)
            return;

        if (isEasy)
        {
            if (ZoneObjectService.selfLevel - map.need_level >= data.level_limit_easy)
            {
                if (GroupService.instance.isInGroup() == false || GroupService.instance.myGroup.groupMemberSet.count == 1)
                {
                    data.ExcuteSingle();
                    return;
                }
            }
            if (GroupService.instance.isInGroup() == false || GroupService.instance.myGroup.groupMemberSet.count == 1)
            {
                ShowChooseTips();
                return;
            }
            data.ExcuteEasy();
        }
        else
        {
            if (GroupService.instance.myGroup == null)
            {
                ShowGroupTips();
                return;
            }

            if (GroupService.instance.myGroup.bLeader == true)
            {
                var num = GroupService.instance.myGroup.GroupMemberCount;
                if (num < map.groupMinPerson)
                {
                    ShowGroupTips();
                    return;
                }
                else if (num > map.groupMaxPerson)
                {
                    int textId = map.groupMinPerson.Equals(map.groupMaxPerson) ? 280109 : 280110;
                    UIDefWinService.ShowPopHintByTextId(textId, new List<object>() { map.groupMaxPerson });
                    return;
                }
                else
                {
                    data.ExcuteHard();
                }
            }
            else
            {
                data.ExcuteHard();
            }
        }
    }

}

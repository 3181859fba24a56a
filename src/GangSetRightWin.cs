/*
 * Window for editing the permissions of one gang member, chosen through nested lists of titles,
 * members and permission groups. Selecting a member sets title and datum, while selecting a title
 * with no members clears datum. Each update clears rightList and pushes the title and member into
 * the group adapter, whose permission rows call SetRight to refill rightList from their toggles.
 * Saving or restoring defaults sends rightList with the selected member's uid.
 */
using System;
using System.Collections.Generic;

public class GangSetRightWin : WindowModel
{
    public ButtonModel setToDefaultBtn;
    public ButtonModel saveBtn;
    public GangSetRightWin_RightGroup_Adapter adapter;
    /// <summary>
    /// 当前选中的职位
    /// </summary>
    private int title;

    /// <summary>
    /// 自定义的权限列表
    /// </summary>
    private List<int> rightList = new List<int>();

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Must precede SetParam: the refreshed permission rows re-add their toggled rights through
        // SetRight, so stale ids would otherwise survive a selection change.
        rightList.Clear();
        // Both buttons show only with a member selected, matching QuestSetRight, which sends
        // nothing without datum.
        setToDefaultBtn.gameObject.SetActive(datum != null);
        saveBtn.gameObject.SetActive(datum != null);
        adapter.SetParam(title, datumAs<PlayerGangMemberModel>());
    }

    void OnClickMemberItem(PlayerGangMemberModel data)
    {
        if (data != null)
        {
            this.title = data.title;
        }
        this.datum = data;
    }

    void OnClickRightType(PlayerGangTitleCfgModel data)
    {
        if (data != null)
        {
            this.title = data.cfgId;
            this.datum = null;
        }
    }

    void SetRight(GangSetRightWin_Right_Item rightItem)
    {
        // Only active and enabled toggles count, so rows whose right cannot be set never change
        // rightList.
        if (rightItem != null && rightItem.canSetToggle.isActiveAndEnabled)
        {
            var rightModel = rightItem.liteDatumAs<PlayerGangRightCfgModel>();
            if (rightModel != null)
            {
                if (rightItem.canSetToggle.value)
                {
                    if (!this.rightList.Contains(rightModel.cfgId))
                    {
                        this.rightList.Add(rightModel.cfgId);
                    }
                }
                else
                {
                    this.rightList.Remove(rightModel.cfgId);
                }
            }
        }
    }

    void OnClickSetToDefaultBtn(ButtonModel btn)
    {
        this.rightList.Clear();
        // Replaces the custom selection with the title's default open rights and sends it at once.
        var titleCfgModel = SetService.FindElseCreatePlayerGangTitleCfgModel(this.title, this.title);
        this.rightList.AddRange(titleCfgModel.SetRightDefaultOpenList);
        this.QuestSetRight();
    }

    void OnClickSaveBtn(ButtonModel btn)
    {
        this.QuestSetRight();
    }

    void QuestSetRight()
    {
        if (this.rightList == null)
        {
            return;
        }
        if (this.datum == null)
        {
            return;
        }

        GameFacade.QuestSetLeagueRight(this.rightList, this.datum.uid, rsp =>
        {
            var response = (GameSprotoType.game_c2s_set_league_right.response)rsp;
            if (response.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(290602);//设置成功
            }
        });
    }
}

public class GangSetRightWin_MemberItem : ListItemView
{
    public LabelModel memberNameLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var data = this.datumAs<PlayerGangMemberModel>();
        if (data != null)
        {
            SetLabelData(this.memberNameLab, data.playerName);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        // The name matches OnClickMemberItem in GangSetRightWin, which receives this member as the
        // new selection, so both must be renamed together.
        this.NotifyParentWin("OnClickMemberItem", this.datum);
    }
}

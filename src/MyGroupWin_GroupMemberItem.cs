/*
 * One slot of the group member grid. When its datum is a GameGroupMemberModel, it shows that
 * member's name, level, career, icon and score, plus the leader icon if the member's uid is the
 * leader's. When it has no datum, it shows the empty widget instead. Clicking an empty slot opens
 * the invite window; clicking a member other than yourself opens that member's info and menu
 * popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class MyGroupWin_GroupMemberItem : UIViewModelBase
{
    public UIWidget mNoMemberWidget;
    public LabelModel matchingLab;
    public UIWidget mHaveMemberWidget;
    public UISprite mPlayerIcon;
    public UISprite mLeaderIcon;
    public LabelModel mPlayerNameLab;
    public LabelModel mPlayerCareerLab;
    public LabelModel mPlayerLvLab;
    public LabelModel mPlayerScoreLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GameGroupMemberModel itemData = datum as GameGroupMemberModel;
        if (itemData != null)
        {
            GameGroupModel myGroup = Singleton<GroupService>.instance.myGroup;

            SetGameObjectState(mLeaderIcon, myGroup != null && myGroup.leaderUid == itemData.uid);
            SetLabelData(mPlayerNameLab, itemData.playerName);
            SetLabelData(mPlayerLvLab, new List<object>() { itemData.lv });
            SetLabelData(mPlayerCareerLab, itemData.careerDef != null ? itemData.careerDef.nameText : null);
            PlayerHeadIconModel headIcon = ZoneObjectService.GetHeadIconByCfgId(itemData.curHeadIconID);
            SetSprite(mPlayerIcon, headIcon != null ? headIcon.GetIconBySize(false) : string.Empty);
            SetLabelData(mPlayerScoreLab, itemData.score.ToString());
        }
        // The matching label depends only on the group's auto-matching flag, so it appears on
        // every slot, filled or empty, while matching is on.
        this.SetGameObjectState(this.matchingLab, Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.isAutoMatching);
        SetGameObjectState(mHaveMemberWidget, datum != null);
        SetGameObjectState(mNoMemberWidget, datum == null);
    }

    protected override void OnClick()
    {
        base.OnClick();

        GameGroupMemberModel itemData = datum as GameGroupMemberModel;
        if (itemData == null)
        {
            UIDefWinService.OpenGroupInvite();
            return;
        }

        if (itemData != null && !itemData.isSelf && Singleton<GroupService>.instance.myGroup != null)
        {
            bool isLeader = Singleton<GroupService>.instance.myGroup.isLeader(itemData.uid);
            // The popup opens to the left for the last slot and to the right for the others. With
            // a maximum of 4 members, memId 3 gives 3 + 1 >= 4, so it opens Left.
            UIDefWinService.OpenTargetLiteInfoAndMenuWin(itemData.uid, classify, (memId + 1 >= Formula.FMA_GROUP_MAX_MEMBER_COUNT ? UIWidget.Pivot.Left : UIWidget.Pivot.Right), gameObject, false);
        }
    }
}

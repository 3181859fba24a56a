/*
 * Shows one platform group: its target name, leader info and a fixed set of member slots, plus
 * either the apply button or the already-applied marker. Each slot has a memId index. A slot whose
 * index is at or beyond the member count is given null, so it appears blank.
 */
using UnityEngine;
using System.Collections.Generic;

public class GroupPlatformWin_GroupItem : WrapContentItemView
{
    public LabelModel mTargetLab;
    public PlayerBaseInfoView mLeaderBaseInfo;
    public List<GroupPlatformWin_GroupItem_MemberItem> memberList;
    public UISprite mAlreadApply;
    public ButtonModel mApplyBtn;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GameGroupModel group = datum as GameGroupModel;
        if (group != null)
        {
            SetLabelData(mTargetLab, group.GetGroupGroupModel != null ? group.GetGroupGroupModel.nameText : null);
            mLeaderBaseInfo.datum = group.GetMemberByUid(group.leaderUid);
            int count = group.GroupMemberCount;
            for (int i = 0; i < memberList.Count; i++)
            {
                int mId = memberList[i].memId;
                // For example, with 3 members the slots with memId 0 to 2 get members and a slot
                // with memId 3 gets null.
                SetViewDatum(memberList[i], (count > mId) ? group.groupMemberSet.GetModelAt(mId) : null);
            }

            mAlreadApply.gameObject.SetActive(group.isApply);
            mApplyBtn.gameObject.SetActive(!group.isApply);
        }
    }

    private void OnClickApplyBtn(ButtonModel btn)
    {
        // Passes the whole group model to the parent, which runs the apply check and sends the
        // request.
        NotifyParentWin("ApplyAddGroup", datum);
    }
}

/*
 * One row of the join application list, drawn from a GameGroupMemberModel: name, level, career,
 * head icon and score. On every update the row's toggle is reset to off, and its box collider is
 * enabled only when the player leads the group. The accept and reject handlers pass the row's
 * datum to the fragment as AcceptApply or RejectApply, matching the method names in
 * MyGroupWin_ApplyList.
 */
using UnityEngine;
using System.Collections.Generic;

public class MyGroupWin_ApplyItem : WrapContentItemView
{
    public UISprite mPlayerIcon;
    public LabelModel mPlayerNameLab;
    public LabelModel mPlayerCareerLab;
    public LabelModel mPlayerLvLab;
    public LabelModel mPlayerScoreLab;

    public ToggleModel toggleModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        this.toggleModel.SetBoxCllider(true);
        GameGroupMemberModel itemData = datum as GameGroupMemberModel;
        if (itemData != null)
        {
            GameGroupModel myGroup = Singleton<GroupService>.instance.myGroup;

            SetLabelData(mPlayerNameLab, itemData.playerName);
            SetLabelData(mPlayerLvLab, new List<object>() { itemData.lv });
            SetLabelData(mPlayerCareerLab, itemData.careerDef != null ? itemData.careerDef.nameText : null);
            PlayerHeadIconModel headIcon = ZoneObjectService.GetHeadIconByCfgId(itemData.curHeadIconID);
            // A missing head icon config gives an empty sprite name instead of a null one.
            SetSprite(mPlayerIcon, headIcon != null ? headIcon.GetIconBySize(false) : string.Empty);
            SetLabelData(mPlayerScoreLab, itemData.score.ToString());
        }
        toggleModel.value = false;
        this.toggleModel.SetBoxCllider(Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader);
    }

	private void OnClickAcceptBtn(ButtonModel btn)
	{
		NotifyFragment("AcceptApply", datum);
	}
	
	private void OnClickRejectBtn(ButtonModel btn)
	{
		NotifyFragment("RejectApply", datum);
	}
}

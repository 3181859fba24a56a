/*
 * Shows one member slot as a career icon and a level; when the datum is null or not a group
 * member, both are hidden, so empty slots appear blank.
 */
using UnityEngine;

public class GroupPlatformWin_GroupItem_MemberItem : UIViewModelBase
{
    public UISprite mCareerIcon;
    public LabelModel mLvLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GameGroupMemberModel model = datum as GameGroupMemberModel;
        if (model != null)
        {
            // A missing career definition gives an empty sprite name.
            mCareerIcon.spriteName = model.careerDef != null ? model.careerDef.whiteIcon : string.Empty;
            mLvLab.SetTextByStr(model.lv.ToString());
        }
        mCareerIcon.gameObject.SetActive(model != null);
        mLvLab.gameObject.SetActive(model != null);
    }
}

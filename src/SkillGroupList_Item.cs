/*
 * Row of three skill items fed from a SkillFitGroupModel's left, center and right entries, each
 * with the model's show type.
 */
using UnityEngine;

public class SkillGroupList_Item : ListItemView
{
	public SkillWin_SkillItem mLeftSkill;
	public SkillWin_SkillItem mCenterSkill;
	public SkillWin_SkillItem mRightSkill;

	private bool isSetSel = false;
	protected override void DoUpdateView() 
	{
		base.DoUpdateView ();
		var model = liteDatumAs<SkillFitGroupModel> ();
		if (model != null) 
		{
			mLeftSkill.SetSkillType(model.showType);
			mLeftSkill.datum = model.left;
			mCenterSkill.SetSkillType(model.showType);
			mCenterSkill.datum = model.center;
			mRightSkill.SetSkillType(model.showType);
			mRightSkill.datum = model.right;
		}
	}

	void LateUpdate()
	{
		// isSetSel is set only here, so the row with memId 0 auto-selects its center item once per
		// instance.
		if(!isSetSel && memId == 0)
		{
			isSetSel = true;
			mCenterSkill.SetAutoSelToggle();
		}
	}
}

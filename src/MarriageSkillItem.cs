/*
 * List cell for one PlayerSkillModel that shows level, name and icon and reports the skill to its
 * fragment as "OnClickSkill".
 */
using UnityEngine;
using System.Collections.Generic;

public class MarriageSkillItem : UIViewModelBase
{
	public LabelModel lvLab;
	public LabelModel nameLab;
	public UISprite skillIcon;
	public UIToggle toggle;

	PlayerSkillModel mModel;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		mModel = datumAs<PlayerSkillModel> ();
		if (mModel == null)
			return;
		SetLabelData (lvLab, new List<object>(){mModel.level});
		SetLabelData (nameLab, mModel.nameId);
		UIService.SetIcon (skillIcon, mModel.icon);
		// A redraw while the toggle is on re-sends the selection, so the fragment's detail follows
		// data refreshes.
		if (toggle != null && toggle.value)
			NotifyFragment ("OnClickSkill", mModel);
	}

	protected override void OnClick()
	{
		base.OnClick ();
		NotifyFragment ("OnClickSkill", mModel);
	}
}

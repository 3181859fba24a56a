/*
 * A career tile: shows the career's normal and selected icons and, when clicked, passes its datum
 * to the parent window's OnClickCareer.
 */
using UnityEngine;

public class CreateRoleWin_MartialArtItem : ListItemView
{
	public UISprite careerIcon;
	public UISprite selCareerIcon;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
        var careerDef = this.datumAs<CareerDef>();
		if (careerDef != null)
		{
			careerIcon.spriteName     = careerDef.iconRole;
			selCareerIcon.spriteName  = careerDef.iconRoleSel;
		}
	}

	protected override void OnClick()
	{
		base.OnClick();
		NotifyParentWin("OnClickCareer", datum);
	}
}

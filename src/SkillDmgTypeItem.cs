/*
 * List cell that sets its sprite to its PlayerSkillDmgTypeModel's icon; other data leaves it
 * unchanged.
 */
using UnityEngine;

public class SkillDmgTypeItem : ListItemView
{
	public UISprite skillDmgType;

	protected override void DoUpdateView() 
	{
		base.DoUpdateView ();
		var model = liteDatum as PlayerSkillDmgTypeModel;
		if (model != null) 
		{
			SetSprite (skillDmgType, model.icon);
		}
	}
}

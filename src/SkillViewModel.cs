/*
 * View model whose skill property casts datum to SkillModel, throwing if datum holds another model
 * type.
 */
using UnityEngine;

public class SkillViewModel : ViewModelBase 
{
	public SkillModel skill { get { return (SkillModel)datum; } }

	protected override void DoDatumChanged (ModelBase oldDatum)
	{
		base.DoDatumChanged (oldDatum);
	}
}

using UnityEngine;

public class SkillViewModel : Framework.ViewModelBase 
{
	/// <summary>
	/// The cast throws if datum is some other model type; a null datum gives null.
	/// </summary>
	public SkillModel skill { get { return (SkillModel)datum; } }

	protected override void DoDatumChanged (Framework.Data.ModelBase oldDatum)
	{
		base.DoDatumChanged (oldDatum);
	}
}

/*
 * Spreads one skill model over three views: its equipped form goes to center and its two evolution
 * models to e1 and e2, refreshed whenever the datum changes.
 */
using UnityEngine;

public class SPSkillGroupView : UIViewModelBase
{
	public UIViewModelBase center;
	public UIViewModelBase e1;
	public UIViewModelBase e2;

	#region 原生方法

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);

		var m = datum as PlayerSkillModel;

		if (m != null)
		{
			SetViewDatum(center, m.GetEquipd());
			SetViewDatum(e1, m.evolution1);
			SetViewDatum(e2, m.evolution2);
		}
	}

	#endregion
}

/*
 * Shows one pet aptitude as a name and a progress bar running from the current value to the upper
 * limit, with culture value included in both.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_AptitudeSkill_AptitudeItem : ListItemView
{
	public LabelModel mAptitudeNameLab;
	public ProgressView mAptitudePro;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var data = liteDatum as PetAptitude;

		SetLabelData(mAptitudeNameLab, data.def != null ? data.def.nameTxt : null);
		SetProgressValue(mAptitudePro, data.CalcCurAndCulture(), data.CalcUpperLimitAndCulture());

		// With a culture value, text 240017 gets current, culture, limit and culture again, for
		// example 80, 5, 100, 5. Otherwise text 240016 gets only current and limit.
		if (data.cultureValue > 0)
		{
			HaveCultureValue(data);
		}
		else
		{
			NoCultureValue(data);
		}
	}

	void NoCultureValue(PetAptitude data)
	{
		var list = new List<object>();
		list.Add(data.CalcCurAndCulture());
		list.Add(data.CalcUpperLimitAndCulture());
		ShowProgressLabValue(mAptitudePro, 240016, list);
	}

	void HaveCultureValue(PetAptitude data)
	{
		var list = new List<object>();
		list.Add(data.CalcCurAndCulture());
		list.Add(data.cultureValue);
		list.Add(data.CalcUpperLimitAndCulture());
		list.Add(data.cultureValue);
		ShowProgressLabValue(mAptitudePro, 240017, list);
	}
	#endregion
}

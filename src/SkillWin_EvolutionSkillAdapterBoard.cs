using UnityEngine;

/// <summary>
/// The role's active skills of its career, in the active skills' order; refreshed when the skills change or one is unlocked.
/// </summary>
public class SkillWin_EvolutionSkillAdapterBoard : AdapterBase
{
	protected override void Awake()
	{
		base.Awake();
		SkillService.skillSet.onDataChangeEvts += Refresh;
		SkillService.OnFitSkillChange += Refresh;
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		SkillService.skillSet.onDataChangeEvts -= Refresh;
		SkillService.OnFitSkillChange -= Refresh;
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		data = SkillService.GetCurCareerAllActive().ConvertAll(x => x as ModelBase);
	}
}

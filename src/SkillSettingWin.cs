/*
 * Lists the current career's active skills in a wrap list and redraws when the auto-use skill set
 * changes while the window is active.
 */
using System.Collections.Generic;
using GameSprotoType;

public class SkillSettingWin : WindowModel
{
	/// <summary>
	/// 技能瀑布流列表
	/// </summary>
	public WrapContentListView mWrap;

	/// <summary>
	/// Makes the first draw after each OnOpen scroll to the top; later redraws keep the position.
	/// </summary>
	private bool isBackToTop = true;

	private void OnOpen()
	{
		isBackToTop = true;
	}

	override protected void Awake()
	{
		base.Awake ();
		SkillService.OnHanupSkillChange += SkillDataChange;
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		SkillService.OnHanupSkillChange -= SkillDataChange;
	}

	override protected void Start()
	{
		base.Start ();
		Refresh ();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView ();
		List<PlayerSkillModel> list = SkillService.GetCurCareerAllActive ();
		if (list != null) 
		{
			mWrap.SetDataAndBackTop (list.ConvertAll<ModelBase> (x => { return x; }), isBackToTop);
		} else
		{
			mWrap.SetDataAndBackTop (null, isBackToTop);
		}
		isBackToTop = false;
	}

	void SkillDataChange()
	{
		// Events arriving while inactive cause no redraw.
		if (!isActiveAndEnabled)
		{
			return;
		}
		Refresh ();
	}
}

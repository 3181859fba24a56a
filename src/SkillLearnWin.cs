/*
 * Window for learning one skill. OnOpen takes the PlayerSkillModel from the intent, and
 * DoUpdateView shows its icon, name, description and learn costs. The learn button calls
 * LearnSkill or shows why the check failed. The success event, hooked in Awake and unhooked in
 * DoOnDestroy, shows a hint and closes the window.
 */
using UnityEngine;

public class SkillLearnWin : WindowModel
{
	/// <summary>
	/// 技能图标
	/// </summary>
	public UISprite mSkillIcon;
	/// <summary>
	/// 技能名字
	/// </summary>
	public LabelModel mSkillNameLab;
	/// <summary>
	/// 技能描述
	/// </summary>
	public LabelModel mDescLab;
	/// <summary>
	/// 消耗文字
	/// </summary>
	public LabelModel mSkillConsumeTxtLab;
	/// <summary>
	/// 技能消耗列表
	/// </summary>
	public ConsumeAdapterBoard mConsumeAdapter;

	override protected void Awake()
	{
		base.Awake ();
		EventService.GSResponseEvents.OnSkillLearnSucceedEvt += SkillLearnSucc;
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		EventService.GSResponseEvents.OnSkillLearnSucceedEvt -= SkillLearnSucc;
	}

	void OnOpen()
	{
		if (intent != null)
		{
			PlayerSkillModel model = intent.GetValue<PlayerSkillModel>("PlayerSkillModel", null);
			this.datum = model;
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView ();
		PlayerSkillModel model = datumAs<PlayerSkillModel>();
		if (model == null) 
		{
			return;
		}
		mSkillIcon.spriteName = model.icon;
		mSkillNameLab.SetText(model.nameId);
		mDescLab.SetText(model.descId);
		// The cost caption appears only for a non-empty list; the adapter receives the list even
		// when it is null or empty.
		mSkillConsumeTxtLab.gameObject.SetActive(model.learnConsume != null && model.learnConsume.Count > 0);
		mConsumeAdapter.SetParam(model.learnConsume);
	}

	void OnClickLearnSkillBtn(ButtonModel btn) 
	{
		PlayerSkillModel model = datumAs<PlayerSkillModel>();
		if (model == null)
		{
			return;
		}
		// Closing waits for OnSkillLearnSucceedEvt, not for LearnSkill to return.
		OperationResult cor = model.CheckCanLearnSkill ();
		if (cor.success)
		{
			model.LearnSkill ();
		} 
		else 
		{
			UILogicService.ShowOperationResultTips (cor);
		}
	}

	void SkillLearnSucc()
	{
		UIDefWinService.ShowPopHintByTextId (10050);
		CloseSelf ();
	}
}

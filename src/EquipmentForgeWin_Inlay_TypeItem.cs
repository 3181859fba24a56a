/*
 * A collapsible header row for one stone type in the inlay panel. DoUpdateView picks the name text
 * by whether the type is inlaid, owned or missing, and hands the model to subAdapter. It also
 * closes the toggle when the parent adapter asks for that, and shows a red point from CheckGem.
 * Toggling swaps the arrows, rebuilds the child list when the row opens, and plays the expand
 * tween.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class EquipmentForgeWin_Inlay_TypeItem : ListItemView
{
	public UISprite iconSp;
	public LabelModel nameLab;
	public GameObject topArrow;
	public GameObject bottomArrow;
	public UIPlayTween tween;
	
	/// <summary>
	/// 子Adapter
	/// </summary>
	public EquipmentForgeWin_Inlay_StoneItem_Adapter subAdapter;
	/// <summary>
	/// Type的toggle
	/// </summary>
	public UIToggle toggle;

	public EquipmentForgeWin_Inlay inlayFragment;
	public EquipmentForgeWin_Inlay_TypeItem_Adapter adapter;
	[SerializeField] GameObject redPoint;
	bool mNoChildren;
	/// <summary>
	/// 加载
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		if (toggle != null)
			EventDelegate.Add(toggle.onChange, OnToggled);
	}
	/// <summary>
	/// 销毁
	/// </summary>
	protected override void DoOnDestroy()
	{
		if (toggle != null)
			EventDelegate.Remove(toggle.onChange, OnToggled);
		base.DoOnDestroy();
	}
	/// <summary>
	/// 刷新
	/// </summary>
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		EquipPartStoneTypeModel model = liteDatum as EquipPartStoneTypeModel;
		if(model != null)
		{
			SetSprite(iconSp, model.icon);
			if(model.isInlay)
			{
				// The inlaid state wins over the owned count. Only the owned-count text receives
				// the count as a second parameter.
				SetLabelData(nameLab, 140059, new List<object>() { model.stoneTypeNameStr });
			}else if(model.haveStoneCount > 0){
				SetLabelData(nameLab, 140084, new List<object>() { model.stoneTypeNameStr, model.haveStoneCount });
			}else{
				SetLabelData(nameLab, 140058, new List<object>() { model.stoneTypeNameStr });
			}

			subAdapter.SetParam(model);
			// CloseAllToggle is set by the parent adapter's SetParam, so every row redrawn after a
			// new list starts collapsed.
			if (toggle != null && adapter != null && adapter.CloseAllToggle)
			{
				toggle.value = false;
			}
			redPoint.SetActive(CheckGem(model));
		}
	}
	#region Protected Methods
	/// <summary>
	/// 点击
	/// </summary>
	protected override void OnToggled()
	{
		base.OnToggled();
		if( mNoChildren == false)
		{
			// topArrow shows while the row is open and bottomArrow while it is closed.
			SetGameObjectState(topArrow, toggle.value);
			SetGameObjectState(bottomArrow, !toggle.value);
		}
		
		if (toggle.value)
		{
			// The child list is rebuilt only when the row opens, so stone data is current each
			// time it expands.
			subAdapter.Refresh();
		}
		if (tween != null)
			tween.Play(toggle.value);
	}

	protected override void OnClick()
	{
		base.OnClick();
		NotifyFragment("OnClickStoneTypeItem", liteDatum);
	}
	#endregion
	#region Private Methods
	/// <summary>
	/// Returns true only when a hole is selected, the hole is unlocked and empty, and at least one
	/// stone of this type meets the inlay level. Only stoneList is examined.
	/// </summary>
	private bool CheckGem(EquipPartStoneTypeModel model)
	{
		StoneHoleModel mHole = EquipmentService.curHole;
		List<ItemModelBase> mStoneList = model.stoneList;
		List<ItemModelBase> mGeneralList = model.generalStoneList;
		if(mHole != null)
		{
			if(mHole.isLock)
                return false;
			else if(!mHole.isInlayItem && mStoneList != null && mStoneList.Count > 0)
			{
				for(int i = 0; i < mStoneList.Count; i++)
				{
					PlayerGemStoneModel model2 = mStoneList[i] as PlayerGemStoneModel;
					if(model2.isMeetInlayLv)
					{
						return true;
					}
				}
			}
		}
		return false;
	}
	#endregion
}

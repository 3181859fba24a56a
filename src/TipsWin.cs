/*
 * Shows a tooltip for an item, skill or equipment datum passed in through the window intent. The
 * child tip views it creates are cached in viewList and reused. Reset parks every cached view back
 * under the window and hides it. DoUpdateView then picks the views for the datum's type and moves
 * them into a UITable, adds the action button menu for items and own appraised equipment, and
 * places the table according to showPos. isShowCenter is set by the comparison paths and read and
 * cleared by _SetTablePos, so it must be set before that call.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin : WindowModel
{
	/// <summary>
	/// Local x offsets for the table, one per placement method below; the depot offset is negative,
	/// so the table shifts the opposite way.
	/// </summary>
	public int inPackageItemPos = 14;

	public int inEquipedPos = 18;

	public int inDepotPackagePos = 36;

	public int inDepotPos = -36;

	public int inPetSkillPos = 84;

	public UITable table;

	public GameObject btnMenuBg;

	public SystemMenuItemTipsAdapter btnAdapter;

	public SystemMenuItemTipsAdapter secondBtnAdapter;

	public string itemTipsPath;

	public string equipTipsPath;

	public string equipExtraTipsPath;

	public string equipRandomTipsPath;

	/// <summary>
	/// Every tip view created so far. Views are reused across updates rather than recreated, and
	/// equipment comparison can keep two TipsWin_EquipTips here.
	/// </summary>
	private List<UIViewModelBase> viewList = new List<UIViewModelBase>();

	/// <summary>
	/// Which screen opened the tips; it selects both the button menu ids and the table placement.
	/// </summary>
	private UIPropService.PROP_SHOW_OPERATION showPos;

	private bool isShowCenter;

	private List<SystemAPIView> mAPIViews;

	protected override void Awake()
	{
		base.Awake();
		this.mAPIViews = new List<SystemAPIView>(base.GetComponentsInChildren<SystemAPIView>());
	}

	private void _HideAllView()
	{
		// Moving each view back under the window removes it from the table's children, so only
		// views re-added for the current datum are laid out.
		for (int i = 0, max = this.viewList.Count; i < max; ++i)
		{
			UIViewModelBase v = this.viewList[i];
			v.transform.parent = base.transform;
			this.SetGameObjectState(v.gameObject, false);
		}
		this.btnMenuBg.transform.parent = base.transform;
		this.SetGameObjectState(this.btnMenuBg, false);
	}

	private void OnOpen()
	{
		// Reset runs first so views from the previous datum are hidden. Without an intent, the
		// previous showPos and datum are kept.
		this.Reset();
		if (intent != null)
		{
			// The no-define default gets no button menu and falls through to the default
			// placement.
			this.showPos = this.intent.GetValue<UIPropService.PROP_SHOW_OPERATION>("showPos", UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE);
			this.datum = this.intent.GetValue<ModelBase>("datum", null);
		}
	}

	private void Reset()
	{
		this._HideAllView();
		this.isShowCenter = false;
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		// PlayerEquipmentModel is excluded explicitly, so equipment always reaches its own branch
		// even if it also matches ItemModelBase.
		if (this.datum as PlayerEquipmentModel == null && this.datum as ItemModelBase != null)
		{
			this._SetItem();
			this._SetBtnMenu();
		}
		else if (this.datum as PlayerSkillModel != null)
		{
			this._SetSkill();
		}
		else if (this.datum as PlayerEquipmentModel != null)
		{
			PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
			// Unappraised equipment shows only the range tips. Appraised equipment with sysPlayer
			// set is shown by _SetOtherEquip, with no button menu.
			if (playerEquipmentModel.isAppraisal)
			{
				if (playerEquipmentModel.sysPlayer != null)
				{
					this._SetOtherEquip();
				}
				else
				{
					this._SetEquip();
					this._SetBtnMenu();
				}
			}
			else
			{
				this._SetEquipRangTips();
			}
		}
		// Placement runs even when no branch matched the datum.
		this._SetTablePos();
	}

	private void _SetItem()
	{
		UIViewModelBase uiviewModelBase = this.viewList.Find((UIViewModelBase x) => x as TipsWin_ItemTips != null);
		if (uiviewModelBase == null)
		{
			GameObject prefab = ResourcesService.LoadUI<GameObject>(this.itemTipsPath);
			uiviewModelBase = UIService.AddObject<UIViewModelBase>(this.table.gameObject, prefab);
			this.viewList.Add(uiviewModelBase);
		}
		else
		{
			uiviewModelBase.transform.parent = this.table.transform;
		}
		base.SetViewDatum(uiviewModelBase, this.datum);
		base.SetGameObjectState(uiviewModelBase, true);
	}

	private void _SetSkill()
	{
		// Skills reuse the same TipsWin_ItemTips view as items and only give it a different datum.
		UIViewModelBase uiviewModelBase = this.viewList.Find((UIViewModelBase x) => x as TipsWin_ItemTips != null);
		if (uiviewModelBase == null)
		{
			GameObject prefab = ResourcesService.LoadUI<GameObject>(this.itemTipsPath);
			uiviewModelBase = UIService.AddObject<UIViewModelBase>(this.table.gameObject, prefab);
			this.viewList.Add(uiviewModelBase);
		}
		else
		{
			uiviewModelBase.transform.parent = this.table.transform;
		}
		base.SetViewDatum(uiviewModelBase, this.datum);
		base.SetGameObjectState(uiviewModelBase, true);
	}

	private void _SetEquip()
	{
		PlayerEquipmentModel playerEquipmentModel = null;
		PlayerEquipmentModel playerEquipmentModel2 = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel2 != null)
		{
			// Equipment that is equipped is shown alone in slot 0 with its toggle.
			if (playerEquipmentModel2.equipped)
			{
				this.CreateElseUpdateEquipTips(0, playerEquipmentModel2, true);
			}
			else
			{
				// For unequipped equipment, the item worn in the same part is looked up. If one is
				// found, slot 0 shows it without a toggle, slot 1 shows the candidate with a
				// toggle, and the pair is centered.
				playerEquipmentModel = Singleton<EquipmentService>.instance.GetEquipedEquipByPartId(playerEquipmentModel2.equipPart);
				if (playerEquipmentModel != null)
				{
					this.CreateElseUpdateEquipTips(0, playerEquipmentModel, false);
					this.CreateElseUpdateEquipTips(1, playerEquipmentModel2, true);
					this.isShowCenter = true;
				}
				else
				{
					this.CreateElseUpdateEquipTips(0, playerEquipmentModel2, true);
				}
			}
		}
	}

	private void _SetOtherEquip()
	{
		PlayerEquipmentModel playerEquipmentModel = null;
		PlayerEquipmentModel playerEquipmentModel2 = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel2 != null)
		{
			// Slot 0 shows the datum and slot 1 the equipment this service returns for the same
			// part, both without toggles. When nothing is returned, the datum is shown alone with
			// its toggle.
			playerEquipmentModel = Singleton<EquipmentService>.instance.GetEquipedEquipByPartId(playerEquipmentModel2.equipPart);
			if (playerEquipmentModel != null)
			{
				this.CreateElseUpdateEquipTips(0, playerEquipmentModel2, false);
				this.CreateElseUpdateEquipTips(1, playerEquipmentModel, false);
				this.isShowCenter = true;
			}
			else
			{
				this.CreateElseUpdateEquipTips(0, playerEquipmentModel2, true);
			}
		}
	}

	/// <summary>
	/// idx selects the idx-th cached TipsWin_EquipTips in creation order, and a new view is created
	/// when fewer exist. Callers use index 0 before index 1, so a new view lands at the requested
	/// position. For example, with one cached view, idx 1 creates the second.
	/// </summary>
	private void CreateElseUpdateEquipTips(int idx, PlayerEquipmentModel equip, bool isShowToggle = true)
	{
		TipsWin_EquipTips tipsWin_EquipTips = null;
		List<UIViewModelBase> list = this.viewList.FindAll((UIViewModelBase x) => x as TipsWin_EquipTips != null);
		if (list.Count > idx)
		{
			tipsWin_EquipTips = (list[idx] as TipsWin_EquipTips);
			tipsWin_EquipTips.transform.parent = this.table.transform;
		}
		else
		{
			GameObject prefab = ResourcesService.LoadUI<GameObject>(this.equipTipsPath);
			tipsWin_EquipTips = UIService.AddObject<TipsWin_EquipTips>(this.table.gameObject, prefab);
			if (tipsWin_EquipTips != null)
			{
				this.viewList.Add(tipsWin_EquipTips);
			}
		}
		tipsWin_EquipTips.isShowToggle = isShowToggle;
		base.SetViewDatum(tipsWin_EquipTips, equip);
		base.SetGameObjectState(tipsWin_EquipTips, true);
	}

	private void _SetEquipRangTips()
	{
		UIViewModelBase uiviewModelBase = this.viewList.Find((UIViewModelBase x) => x as TipsWin_EquipRangeTips != null);
		if (uiviewModelBase == null)
		{
			GameObject prefab = ResourcesService.LoadUI<GameObject>(this.equipRandomTipsPath);
			uiviewModelBase = UIService.AddObject<UIViewModelBase>(this.table.gameObject, prefab);
			this.viewList.Add(uiviewModelBase);
		}
		else
		{
			uiviewModelBase.transform.parent = this.table.transform;
		}
		base.SetViewDatum(uiviewModelBase, this.datum);
		base.SetGameObjectState(uiviewModelBase, true);
	}

	/// <summary>
	/// Maps showPos to button menu ids, where -1 means no menu. Only package tips get a second menu
	/// id (29).
	/// </summary>
	private void _SetBtnMenu()
	{
		int menuId = -1;
		int secondMenuId = -1;
		switch (this.showPos)
		{
		case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS:
			menuId = 15;
			secondMenuId = 29;
			break;
		case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_EQUIP_TIPS:
			menuId = 16;
			break;
		case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_TIPS:
			menuId = 18;
			break;
		case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS:
			menuId = 17;
			break;
		}
		// secondMenuId is positive only together with menuId 15, so in effect this checks menuId.
		if (menuId > 0 || secondMenuId > 0)
		{
			base.SetGameObjectState(this.btnMenuBg, true);
			this.btnAdapter.SetParam(menuId, this.datum as ItemModelBase);
			// Both adapters receive their ids even when the id is -1. Only btnAdapter is activated
			// here; the second adapter's active state is not set by this method.
			this.secondBtnAdapter.SetParam(secondMenuId, this.datum as ItemModelBase);
			if (menuId > 0)
			{
				base.SetGameObjectState(this.btnAdapter, true);
			}
			// The menu background joins the table so RepositionAll lays it out with the tip views.
			this.btnMenuBg.transform.parent = this.table.transform;
		}
	}

	private void _SetTablePos()
	{
		// Centered comparisons override the showPos placement.
		if (this.isShowCenter)
		{
			this._SetDefault();
		}
		else
		{
			switch (this.showPos)
			{
			case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS:
				this._SetPackagePos();
				break;
			case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_EQUIP_TIPS:
				this._SetEquipedPos();
				break;
			case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_TIPS:
				this._SetDepotPos();
				break;
			case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS:
				this._SetDepotPackagePos();
				break;
			default:
				this._SetDefault();
				break;
			}
		}
		// Cleared after use so the next update starts uncentered. RepositionAll then lays the
		// table out with the new pivot and position.
		this.isShowCenter = false;
		this.table.RepositionAll();
	}

	private void _SetPackagePos()
	{
		this.table.pivot = UIWidget.Pivot.Right;
		this.table.transform.localPosition = new Vector3((float)this.inPackageItemPos, 0f);
	}

	private void _SetEquipedPos()
	{
		this.table.pivot = UIWidget.Pivot.Left;
		this.table.transform.localPosition = new Vector3((float)this.inEquipedPos, 0f);
	}

	private void _SetDepotPos()
	{
		this.table.pivot = UIWidget.Pivot.Left;
		this.table.transform.localPosition = new Vector3((float)this.inDepotPos, 0f);
	}

	private void _SetDepotPackagePos()
	{
		this.table.pivot = UIWidget.Pivot.Right;
		this.table.transform.localPosition = new Vector3((float)this.inDepotPackagePos, 0f);
	}

	private void _SetDefault()
	{
		// Skill tips sit right-pivoted at inPetSkillPos. Every other datum is centered at the
		// origin.
		if (this.datum as PlayerSkillModel != null)
		{
			this.table.pivot = UIWidget.Pivot.Right;
			this.table.transform.localPosition = new Vector3((float)this.inPetSkillPos, 0f);
		}
		else
		{
			this.table.pivot = UIWidget.Pivot.Center;
			this.table.transform.localPosition = new Vector3(0f, 0f);
		}
	}

	/// <summary>
	/// Switches the equipment extra-info panel on or off. When on, Reset hides everything; the
	/// extra view and the equip tips view for this datum return with the button menu, and the table
	/// is centered. When off, Refresh rebuilds the normal layout through DoUpdateView.
	/// </summary>
	private void ShowEquipmentExtraInfo(bool state)
	{
		this.Reset();
		if (state)
		{
			PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
			if (playerEquipmentModel != null)
			{
				UIViewModelBase uiviewModelBase = this.viewList.Find((UIViewModelBase x) => x as TipsWin_EquipExtraTipsView != null);
				if (uiviewModelBase == null)
				{
					GameObject prefab = ResourcesService.LoadUI<GameObject>(this.equipExtraTipsPath);
					uiviewModelBase = UIService.AddObject<UIViewModelBase>(this.table.gameObject, prefab);
					this.viewList.Add(uiviewModelBase);
				}
				else
				{
					uiviewModelBase.transform.parent = this.table.transform;
				}
				base.SetViewDatum(uiviewModelBase, this.datum);
				base.SetGameObjectState(uiviewModelBase, true);
				// Matching on datum brings back only the panel of the equipment being inspected,
				// not the comparison partner.
				uiviewModelBase = this.viewList.Find((UIViewModelBase x) => x as TipsWin_EquipTips != null && x.datum == this.datum);
				if (uiviewModelBase != null)
				{
					uiviewModelBase.transform.parent = this.table.transform;
					base.SetGameObjectState(uiviewModelBase, true);
				}
				this._SetBtnMenu();
				this.isShowCenter = true;
				this._SetTablePos();
			}
		}
		else
		{
			this.Refresh();
		}
	}
}

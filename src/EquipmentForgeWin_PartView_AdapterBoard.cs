/*
 * Builds the forge window's left list for a forge classify and picks the row to select. SetParam
 * resets state, records classify, requests a selection pass and calls Refresh. OnOrganizeData then
 * fills data with part slots or with fitted and package equipment, depending on which inspector
 * list holds the classify, and notes which branch ran. DoUpdateExtViewModel uses that flag and
 * selModel to locate the row and simulates a click on it. Refreshes caused by part-set changes
 * skip the selection pass.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EquipmentForgeWin_PartView_AdapterBoard : AdapterBase {
	public List<int> showPartList;
	public List<int> showEquipList;
	private bool isSetPart = false;
	private bool isSetEquip = false;
	private bool isCalcSelIdx = false;

	/// <summary>
	/// cfgId of the part placed first in both lists, and the row selected in the part list when
	/// selModel is null.
	/// </summary>
	public int firstPartId{get;set;}
	public ModelBase selModel{get;set;}

	protected override void Awake ()
	{
		base.Awake ();
		EquipmentService.mEquipmentPartSet.onDataChangeEvts += Refresh;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		EquipmentService.mEquipmentPartSet.onDataChangeEvts -= Refresh;
	}

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		isSetPart = false;
		isSetEquip = false;
		// Equipment classifies are checked first, so a classify in both lists builds the equipment
		// list.
		if(showEquipList.Contains(classify)){
			_SetEquip();
		}else if(showPartList.Contains(classify)){
			_SetPart();
		}else{
			data = null;
		}
	}

	private void _SetPart(){
		isSetPart = true;
		List<ModelBase> listTemp = new List<ModelBase> ();
		List<EquipPartsSortDef> parts = Singleton<EquipmentService>.instance.GetAllPart ();
		parts.Sort((EquipPartsSortDef lh, EquipPartsSortDef rh) => {
			return lh.sort.CompareTo(rh.sort);
		});
		for(int i=0; i<parts.Count; ++i){
			// After sorting by sort, the matching part moves to index 0 and the rest keep sort
			// order; every part is tagged with the current classify for its row view.
			if(firstPartId == parts[i].cfgId){
				listTemp.Insert(0, parts[i]);
			}else{
				listTemp.Add(parts[i]);
			}
			parts[i].SetForgeClassify(classify);
		}
		data = listTemp;
	}

	private void _SetEquip(){
		isSetEquip = true;
		List<ModelBase> listTemp = new List<ModelBase> ();
		List<EquipPartsSortDef> parts = Singleton<EquipmentService>.instance.GetAllPart ();
		parts.Sort((EquipPartsSortDef lh, EquipPartsSortDef rh) => {
			return lh.sort.CompareTo(rh.sort);
		});
		for(int i=0; i<parts.Count; ++i){
			//洗练已经装备的设置为可强化
			if(parts[i].equip!=null){
				if(firstPartId == parts[i].cfgId){
					listTemp.Insert(0, parts[i].equip);
				}else{
					listTemp.Add(parts[i].equip);
				}
			}
			parts[i].SetForgeClassify(classify);
		}
		List<PlayerEquipmentModel> equips = PackageService.GetEquipInPackage (itemBindType.all);
		// Orders by descending quality, then within equal quality by descending cfgId and use_level,
		// with higher TotalScore first when both tie.
		equips.Sort(
			(PlayerEquipmentModel lh, PlayerEquipmentModel rh)=>{
				if(lh.quality < rh.quality){ 
					return 1; 
				}
				if(lh.quality == rh.quality){
					if(lh.cfgId < rh.cfgId){
						return 1;
					}else if(lh.cfgId > rh.cfgId){
						return -1;
					}else if(lh.use_level == rh.use_level){
						return -lh.TotalScore.CompareTo(rh.TotalScore);
					}else{
						return lh.use_level < rh.use_level ? 1 : -1;
					}
				}
				return -1;
			}
		);
		for(int i=0; i<equips.Count; ++i){
			// Classify 2 admits isCanRecast items and 3 admits isCanPolish items; any other
			// equipment classify lists only fitted equipment.
			if(classify == 2 && equips[i].isCanRecast){
				listTemp.Add(equips[i]);
			}else if(classify == 3 && equips[i].isCanPolish){
				listTemp.Add(equips[i]);
			}
		}
		data = listTemp;
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel ();
		if (isCalcSelIdx) {
			int selIdx = 0;
			if(selModel != null){
				// A selected equipment is matched by uid, through each slot's fitted equip in the
				// part list and directly in the equipment list.
				if(selModel is PlayerEquipmentModel){
					if(isSetPart){
						PlayerEquipmentModel equip = selModel as PlayerEquipmentModel;
						selIdx = data.FindIndex(
							(ModelBase x) => {
								return x as EquipPartsSortDef!=null 
									&& (x as EquipPartsSortDef).equip!=null
									&& (x as EquipPartsSortDef).equip.uid == equip.uid;
							}
						);
					}else if(isSetEquip){
						selIdx = data.FindIndex(
							(ModelBase x) => {
								return x.uid == selModel.uid;
							}
						);
					}
				}else if(selModel is EquipPartsSortDef){
					if(isSetPart){
						selIdx = data.FindIndex(
							(ModelBase x) => {
								return x.cfgId == selModel.cfgId;
							}
						);
					}else if(isSetEquip){
						EquipPartsSortDef part = selModel as EquipPartsSortDef;
						if(part!=null && part.equip!=null){
							selIdx = data.FindIndex(
								(ModelBase x) => {
									return x.uid == part.equip.uid;
								}
							);
						}
					}
				}
			}else{
				if(isSetPart){
					selIdx = data.FindIndex(
						(ModelBase x) => {
							return x as EquipPartsSortDef!=null && (x as EquipPartsSortDef).cfgId == firstPartId;
						}
					);
				}
			}

			// FindIndex gives -1 when nothing matches, e.g. when the selected equipment has left
			// the list, so the first row is selected instead.
			SetSelIdx (selIdx == -1 ? 0 : selIdx);
			SimulationClickSel ();
		}
		isCalcSelIdx = false;
		BackToTop (false);
	}

	public void SetParam(int classify){
		this.ResetParam();
		this.isCalcSelIdx = true;
		this.classify = classify;
		Refresh ();
	}
}

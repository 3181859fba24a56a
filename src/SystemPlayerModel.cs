/*
 * Builds a model of another player from one server player record. SetElseUpdateData fills the zone
 * object and base info, then rebuilds the skill set from the skill config table. It then overlays
 * the server's skills, equipment parts, pets, mount data and title, and calls NotifyDatumChange.
 * Config skills are seeded first, so the evolution links and the four fit groups come from config
 * entries, and server skills are then matched to them by cfgId. The public getters query the
 * filled sets by fit position, evolution type, fighting flag or rank.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 系统其他玩家模型，用于显示其他玩家的装备信息
/// </summary>
[InstModelAttribute("", typeof(string), true)]
public class SystemPlayerModel : ModelBase
{
	/// <summary>
	/// 基本信息
	/// </summary>
	public SystemPlayerBaseModel baseInfo = new SystemPlayerBaseModel ();
	/// <summary>
	/// 玩家角色信息
	/// </summary>
	public ZoneObject zoneObj;
	/// <summary>
	/// 装备
	/// </summary>
	public EquipPartsSortDefSet equipParts;
	/// <summary>
	/// 装备套装
	/// </summary>
	public PlayerEquipmentSuitModel equipSuit;
	/// <summary>
	/// 技能
	/// </summary>
	public PlayerSkillModelSet skills;
	/// <summary>
	/// 技能装配
	/// </summary>
	public List <SkillFitGroupModel> skillFitGroups;
	/// <summary>
	/// 宠物招唤栏
	/// </summary>
	public PlayerPetBarModelSet petBars;
	/// <summary>
	/// 宠物列表
	/// </summary>
	public PlayerPetModelSet pets;
	/// <summary>
	/// 称号属性
	/// </summary>
	public TitleMenuModel title;

	private CareerDef careerDef;

	/// <summary>
	/// Clears the skill set and re-creates the base skills for this career from the config table.
	/// It then links their evolutions and builds the fit groups from them.
	/// </summary>
	private void InitSkills ()
	{
		skills.ClearModel ();

		var cfg = CfgService.gPlayerSkillModelCSVCfgLoader;
		for (int i = 0, max = cfg.count; i < max; i ++) {
			int careerMask = cfg.GetcareerMaskByIndex (i);
			int skillType = cfg.GetskillTypeByIndex (i);
			if (skillType != 1) {
				continue;
			}
			// The mask is checked at index career - 1, so career 3 is tested at index 2 of
			// careerMask.
			if (!LayerBase<CommonLayerStruct>.LayerInMask (baseInfo.career - 1, careerMask)) {
				continue;
			}
			bool isCommonSkill = false;
			int actType = cfg.GetactTypeByIndex (i);
			// Rows with actType 1 always count. Rows with actType 2 count only at level 1. Any
			// other actType is left out.
			switch (actType) {
			case 1:
				isCommonSkill = true;
				break;
			case 2:
				int showLv = cfg.GetlevelByIndex (i);
				isCommonSkill = showLv == 1;
				break;
			}
			if (isCommonSkill) {
				int cfgid = cfg.GetcfgIdByIndex (i);
				SetService.FindElseCreatePlayerSkillModel (skills, cfgid, cfgid);
			}
		}
		
		// Order matters: the fit groups read evolution1 and evolution2, which InitActiveSkills
		// sets.
		InitActiveSkills ();
		InitActiveFitGroup ();
	}

	private void InitActiveSkills ()
	{
		var commonSkills = GetCommonSkills ();
		for (int i = 0, max = commonSkills.Count; i < max; i ++) {
			var common = commonSkills[i];
			
			// Each common skill points at itself as its base. Its two evolution slots take the
			// skill with evolution type 1 or 2 at the same fit position.
			common.baseSkill = common;
			common.evolution1 = GetEvolution (common, 1);
			common.evolution2 = GetEvolution (common, 2);
		}
	}

	private void InitActiveFitGroup ()
	{
		var groups = new List <SkillFitGroupModel> ();
		// There are four groups, one for each fit position from 1 to 4, and cfgId and fitPos both
		// equal the loop index.
		for (int i = 1; i <= 4; i ++) {
			var group = new SkillFitGroupModel ();
			group.cfgId = i;
			group.fitPos = i;
			group.center = skills.FindModel (x => 
			                                 x.isActiveSkill && 
			                                 x.careerValid (baseInfo.career) && 
			                                 x.fitPos.Equals (i) &&
			                                 x.isEvolutionDefault);
			group.left = group.center.evolution1;
			group.right = group.center.evolution2;
			groups.Add (group);
		}
		// The list is replaced rather than changed, so anything holding the old list keeps the old
		// groups.
		skillFitGroups = groups;
	}
	
	void Awake ()
	{
		// Prepares the pet set before any data arrives; _SetPet later looks pets up by guid.
		pets.UseUidInitor ();
		pets.modelPrefab = ResourcesService.Load ("SystemPrefab/Pet");
	}
	
	public void SetElseUpdateData (GameSprotoType.player data)
	{
		// Null data leaves the model unchanged and sends no change notification.
		if (data != null) {
			ZoneObjectService.FillZoneObjectByPlayer (zoneObj, data);
			baseInfo.UpdateByNet (data);
			// InitSkills must run before _SetSkill because it clears the skill set, which would
			// drop any server skills applied earlier.
			InitSkills ();
			_SetSkill (data.skill_box, data.passive_skill_box, data.skill_fit);
			_SetEquipData (data.equip);
			_SetVisualEquip (data.equipment);
			_SetPet (data.pet_data);
			_SetMount (data.mount);
			_SetCurEquipMount ((int)data.extra.riding_mount);
			_SetTitle (data.title);
			NotifyDatumChange ();
		}
	}

	private void _SetTitle (GameSprotoType.title_data data)
	{
		// Only the first finished title is used. Missing data or an empty list clears the title.
		if (data != null && data.title_finish_list != null && data.title_finish_list.Count > 0) {
			title = Singleton<TitleService>.instance.UpdateOthersTitle (data.title_finish_list [0]);
		} else {
			title = null;
		}
	}
	
	/// <summary>
	/// Applies three server lists in order: active skills, then passive skills, then the ids of
	/// fitted skills.
	/// </summary>
	private void _SetSkill (List<GameSprotoType.skillply> skills, List<GameSprotoType.skillply> passiveSkills, List<long> fitSkills)
	{
		if (skills != null) {
			for (int i = 0; i < skills.Count; i ++) {
				if (skills [i] != null) {
					int cfgId = (int)skills [i].id;
					PlayerSkillModel skillModel = SetService.FindElseCreatePlayerSkillModel (this.skills, cfgId, cfgId);
					skillModel.FillServerData (skills [i], false);
					// Each server skill is marked unlocked and unequipped here; the fit list
					// further down sets isEquiped.
					skillModel.isEquiped = false;
					skillModel.isUnLock = true;
				}
			}
		}

		if (passiveSkills != null) {
			for (int i = 0; i < passiveSkills.Count; i ++) {
				if (passiveSkills [i] != null) {
					int cfgId = (int)passiveSkills [i].id;
					if (cfgId <= 0) {
						continue;
					}
					PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel (this.skills, (int)cfgId, (int)cfgId);
					model.FillServerData (passiveSkills [i], false);
					model.isEquiped = false;
					model.isUnLock = true;
					
					// Keeps one player passive per fit position. Another passive at the new
					// skill's position is removed, so a later entry in the list replaces an
					// earlier one.
					PlayerSkillModel skillModel = this.skills.FindModel (x => x.isPlayerSkill &&
					                                                     x.isPassiveSkill && 
					                                                     x != model &&
					                                                     x.fitPos == model.fitPos);
					if (skillModel != null) {
						this.skills.RemoveModel (skillModel.cfgId);
					}
				}
			}
		}

		if (fitSkills != null) {
			for (int i = 0; i < fitSkills.Count; i ++) {
				// Fit ids that match no skill are ignored.
				PlayerSkillModel skillModel = this.skills.FindModel (x => x.cfgId == (int)fitSkills [i]);
				if (skillModel != null) {
					skillModel.isEquiped = true;
					skillModel.isUnLock = true;
				}
			}
		}

		this.skills.SetDirty ();
	}
	
	private void _SetEquipData (GameSprotoType.equip_data data)
	{
		if (data != null) {
			equipParts.SaveBakeData ();
			// Base part data
			if (data.HasEquip_part) {
				for (int i = 0; i < data.equip_part.Count; i ++) {
					if (data.equip_part[i] != null) {
						// Part cfgIds are 1-based list positions, so equip_part[0] fills part 1
						// and equip_part[2] fills part 3.
						int k = i + 1;
						EquipPartsSortDef part = SetService.FindElseCreateEquipPartsSortDef (equipParts, k, k);
						if (part != null) {
							var targetCount = 1;
							// If a part already holds an item, its owner is cleared and that item
							// is removed by uid with count 1 before the new data is set.
							if (part.equip != null) {
								part.sysPlayer = null;
								ItemService.RemoveItem (part.equip.uid, targetCount);
							}
							part.sysPlayer = this;
							part.SetByNetData (data.equip_part[i], targetCount);
						}
					}
				}
			}

			equipParts.OnDataSaved ();

			// Set base suit data
			if (data.HasEquip_suit) {
				equipSuit = EquipmentService.GetSuitModelById ((int)data.equip_suit);
			} else {
				equipSuit = null;
			}
		}
	}
	
	private void _SetVisualEquip (GameSprotoType.equipment_visual visualEquip)
	{
		zoneObj.UpdateEquipment (visualEquip);
	}
	
	private void _SetPet (GameSprotoType.petdata data)
	{
		if (data != null) {
			pets.SaveBakeData ();
			if (data.HasPet_list) {
				for (int i = 0; i < data.pet_list.Count; i ++) {
					if (data.pet_list[i] != null) {
						var guid = data.pet_list[i].guid;
						var cfgId = (int)data.pet_list[i].itemid;
						// Pets without a guid are skipped. isFighting is set by comparing each
						// guid with fighting_pet_guid.
						if (!string.IsNullOrEmpty (guid)) {
							PlayerPetModel model = SetService.FindElseCreatePlayerPetModel (pets, guid, cfgId);
							model.FillServerData (data.pet_list[i]);
							model.isFighting = guid.Equals (data.fighting_pet_guid);
						}
					}
				}
			}
			pets.OnDataSaved ();
		}
	}
	
	private void _SetMount (GameSprotoType.mount_data data)
	{
		MountService.SetOthersMountData(data);
	}

		//坐骑装备
	private void _SetCurEquipMount (int cfgId)
	{
		MountService.SetOthersEquipBySer (cfgId);
	}

	/// <summary>
	/// Replaces the zone object and refreshes the base info from it, without touching skills,
	/// equipment or pets.
	/// </summary>
	public void SetZoneObject (ZoneObject value)
	{
		zoneObj = value;
		baseInfo.UpdateByZoneObject (value);
	}

	/// <summary>
	/// Returns the active, non-normal skills with evolution type 0 and a fit position above 0,
	/// sorted by fitPos from low to high.
	/// </summary>
	public List <PlayerSkillModel> GetCommonSkills ()
	{
		List <PlayerSkillModel> commonSkills = skills.FindAllModel (x => !x.isNormalSkill 
		                                                            && x.isActiveSkill
		                                                            && x.evolutionType == 0 
		                                                            && x.fitPos > 0);
		commonSkills.Sort ((PlayerSkillModel lh, PlayerSkillModel rh) => {
			return lh.fitPos.CompareTo (rh.fitPos);
		});
		return commonSkills;
	}
	
	public PlayerSkillModel GetEvolution (PlayerSkillModel skill, int evol)
	{
		// A null base skill gives null. Otherwise the result is the active, non-normal skill with
		// the requested evolution type at the base skill's fit position.
		if (skill == null) {
			return null;
		}
		return skills.FindModel (x => !x.isNormalSkill
		                         && x.isActiveSkill
		                         && x.evolutionType == evol
		                         && x.fitPos == skill.fitPos);
	}

	public PlayerSkillModel GetPassiveSkill (int fitPos)
	{
		return skills.FindModel (x => x.isPassiveSkill && x.fitPos == fitPos);
	}
	
	public PlayerPetModel GetFightingPet ()
	{
		return pets.FindModel (x => x.isFighting);
	}

	public EquipPartsSortDef GetPartById (int id)
	{
		return equipParts.FindModel (x => x.cfgId == id);
	}

	/// <summary>
	/// Counts the equipment parts whose rankLv is at least suit.partRank. For example, partRank 3
	/// with parts at ranks 2, 3 and 5 gives 2. A null suit gives 0.
	/// </summary>
	public int ReachSuitConditionCount (PlayerEquipmentSuitModel suit)
	{
		int currentCount = 0;
		if (suit != null) {
			var parts = equipParts.FindAllModel (x => x.rankLv >= suit.partRank);
			currentCount = parts.Count;
		}
		return currentCount;
	}
}

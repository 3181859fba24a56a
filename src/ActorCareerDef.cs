/*
 * Configuration row for one career and sex, with its columns mapped onto the public fields. After
 * loading, DoCfgLoaded turns two "position path" strings into lookup tables and builds the default
 * equipment models under a child GameObject. GetRealEquips later overlays server equipment onto
 * those defaults, slot by slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_actor_career_def")]
public class ActorCareerDef : ModelBase
{
	[ModelField("career")]
	public int career;

	[ModelField("sex")]
	public int sex;

	[ModelField("mode_res_root")]
	public string modelResRoot;

	[ModelField("cfg_def_path")]
	public string cfgDefPath;

	[ModelField("def_origin_res_equip_root")]
	public string defOriginResEquipRoot;

	[ModelField("def_equip_cfg_root")]
	public string defEquipCfgRoot;

	[ModelField("def_equip_id")]
	public string defEquipIds;

	private Dictionary<int, string> mDefOriginResEquipRoots = new Dictionary<int, string>();

	private Dictionary<int, string> mDefEquipCfgRoots = new Dictionary<int, string>();

	private static readonly char[] gEquipItemSpes = new char[1] { ';' };

	private static readonly char[] gEquipSpec = new char[1] { ' ' };

	private static readonly char[] gspes = new char[4] { ' ', ',', ':', ';' };

	private EquipModelSet mSet;

	public List<EquipModel> DefEquips { get; private set; }

	/// <summary>
	/// Splits cfg on ';' and each entry on spaces, so "1 a/b;2 c/d" yields {1:"a/b", 2:"c/d"}.
	/// Entries with fewer than two parts or a non-integer key are skipped, and a repeated key keeps
	/// the last path.
	/// </summary>
	private void ParseEquipRoot(Dictionary<int, string> roots, string cfg)
	{
		if (string.IsNullOrEmpty(cfg))
		{
			return;
		}
		List<string> list = cfg.SplitToList<string>(gEquipItemSpes, StringSplitOptions.RemoveEmptyEntries);
		uint i = 0;
		for (int count = list.Count; i < count; i++)
		{
			List<string> pair = list[(int)i].SplitToList<string>(gEquipSpec, StringSplitOptions.RemoveEmptyEntries);
			if (pair.Count >= 2)
			{
				int result = 0;
				if (int.TryParse(pair[0], out result))
				{
					roots[result] = pair[1];
				}
			}
		}
	}

	private void ParseDefEquips()
	{
		if (!string.IsNullOrEmpty(defEquipIds))
		{
			// The holder object is named "{career}_{sex}", e.g. "3_1"; mSet exists only when
			// defEquipIds was non-empty at load.
			GameObject go = GoHelper.CreateGameObject(base.transform, string.Format("{0}_{1}", career, sex));
			mSet = go.AddComponent<EquipModelSet>();
			// Ids may be separated by space, comma, colon or semicolon, and each id is passed as
			// both arguments to FindElseCreateEquipModel.
			List<int> list = defEquipIds.SplitToList<int>(gspes, StringSplitOptions.RemoveEmptyEntries);
			uint i = 0;
			for (int count = list.Count; i < count; i++)
			{
				int num = list[(int)i];
				SetService.FindElseCreateEquipModel(mSet, num, num);
			}
			// Invalid models are removed by cfgId before the list is taken, so DefEquips and
			// InitModel see only valid models.
			List<EquipModel> invalidEquips = mSet.FindAllModel((EquipModel x) => !x.valid);
			uint j = 0;
			for (int count2 = invalidEquips.Count; j < count2; j++)
			{
				EquipModel equipModel = invalidEquips[(int)j];
				mSet.RemoveModel(equipModel.cfgId);
			}
			DefEquips = mSet.GetAllModels();
			uint k = 0;
			for (int count3 = DefEquips.Count; k < count3; k++)
			{
				DefEquips[(int)k].InitModel(this, null);
			}
		}
	}

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		ParseEquipRoot(mDefOriginResEquipRoots, defOriginResEquipRoot);
		ParseEquipRoot(mDefEquipCfgRoots, defEquipCfgRoot);
		ParseDefEquips();
	}

	public string GetDefOriginResEquipRoot(int equipPos)
	{
		if (mDefOriginResEquipRoots.TryGetValue(equipPos, out string value))
		{
			return value;
		}
		return null;
	}

	public string GetDefEquipCfgRoot(int equipPos)
	{
		if (mDefEquipCfgRoots.TryGetValue(equipPos, out string value))
		{
			return value;
		}
		return null;
	}

	/// <summary>
	/// For each default model in set order, uses the first server equipment with the same equipPos
	/// if there is one. The result always has as many entries as the defaults, so server equipment
	/// in a slot with no default is left out. It needs mSet, which is created only in
	/// ParseDefEquips.
	/// </summary>
	public List<EquipModel> GetRealEquips(List<EquipModel> svrEquips)
	{
		List<EquipModel> list = new List<EquipModel>();
		uint i = 0;
		for (int count = mSet.count; i < count; i++)
		{
			EquipModel em = mSet.GetModelAt((int)i);
			EquipModel equipModel = svrEquips.Find((EquipModel x) => x.equipPos == em.equipPos);
			if (equipModel != null)
			{
				em = equipModel;
			}
			list.Add(em);
		}
		return list;
	}
}

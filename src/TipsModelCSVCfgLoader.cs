/*
 * Maps rows of a tips sheet onto TipsModel objects. Every column index starts at -1; DoInit
 * resolves each header name to a column position once, and DoFillModel, called per row, reads
 * cells through those cached positions into the model. The paired Get…ById and Get…ByIndex
 * accessors do not use the cache: they pass the header name and return a single cell value
 * directly.
 */
using UnityEngine;


public class TipsModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_boss_type = "boss_type";
	public const string c_icon = "icon";
	public const string c_cmds = "cmds";
	public const string c_complete_conds = "complete_conds";
	public const string c_tipsType = "tipsType";

	/// <summary>
	/// Column positions filled in by DoInit. They hold -1 until DoInit has run, and DoFillModel
	/// reads cells through them.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_boss_type_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_cmds_Idx = -1;
	public int m_complete_conds_Idx = -1;
	public int m_tipsType_Idx = -1;

	public TipsModelCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		// Base initialization runs before the lookups below, which all read headers through sheet.
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_boss_type_Idx = sheet.GetHeaderIndex(c_boss_type);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_cmds_Idx = sheet.GetHeaderIndex(c_cmds);
		m_complete_conds_Idx = sheet.GetHeaderIndex(c_complete_conds);
		m_tipsType_Idx = sheet.GetHeaderIndex(c_tipsType);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a TipsModel. If it is not, the as-cast yields null and the first field
		// assignment below throws NullReferenceException.
		TipsModel model = mb as TipsModel;
		// Each read passes the field's current value as the fallback, so when the helper falls
		// back, the model keeps the value it already held.
		model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
		model.name = GetStringEntryItemByIndex<string>(index, m_name_Idx, model.name);
		model.bossType = GetIntEntryItemByIndex(index, m_boss_type_Idx, model.bossType);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		// The header cmds fills clickCmd. The GetclickCmd accessors read the same header.
		model.clickCmd = GetStringEntryItemByIndex<string>(index, m_cmds_Idx, model.clickCmd);
		model.complete_conds = GetStringEntryItemByIndex<string>(index, m_complete_conds_Idx, model.complete_conds);
		model.tipsType = GetIntEntryItemByIndex(index, m_tipsType_Idx, model.tipsType);
	}

	/// <summary>
	/// Looks up the id column for the entry keyed by id through GetEntryItem. It returns def, which
	/// is 0 unless given, when the base lookup falls back.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetidByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public string GetnameById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_name, def);
	}
	public string GetnameByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_name, def);
	}

	public int GetbossTypeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_boss_type, def);
	}
	public int GetbossTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_boss_type, def);
	}

	public string GeticonById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}
	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public string GetclickCmdById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_cmds, def);
	}
	public string GetclickCmdByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_cmds, def);
	}

	public string Getcomplete_condsById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_complete_conds, def);
	}
	public string Getcomplete_condsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_complete_conds, def);
	}

	public int GettipsTypeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_tipsType, def);
	}
	public int GettipsTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_tipsType, def);
	}

} // TipsModelCSVCfgLoader

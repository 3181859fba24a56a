/*
 * Maps CSV rows onto BonusModel objects through the lite loader base, so DoFillModel works on a
 * LiteModelBase. DoInit caches each column's header position and DoFillModel reads one row through
 * those positions, so DoInit must come first. This sheet has no sort_weight or gotoId columns, and
 * its getters resolve columns by name on each call, by record id or by row index.
 */
using UnityEngine;

public class BonusModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// Header names looked up by DoInit and every getter; cost, cost_message, ok_btn_message and
	/// npc_cmd are the columns specific to this sheet.
	/// </summary>
	public const string c_cost = "cost";
	public const string c_cost_message = "cost_message";
	public const string c_ok_btn_message = "ok_btn_message";
	public const string c_npc_cmd = "npc_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	
	/// <summary>
	/// Column positions, -1 until DoInit assigns the result of sheet.GetHeaderIndex.
	/// </summary>
	public int m_cost_Idx = -1;
	public int m_cost_message_Idx = -1;
	public int m_ok_btn_message_Idx = -1;
	public int m_npc_cmd_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;




	protected override void DoInit()
	{
		// Runs before the header lookups below, which read sheet.
		base.DoInit();
		
		m_cost_Idx = sheet.GetHeaderIndex(c_cost);
		m_cost_message_Idx = sheet.GetHeaderIndex(c_cost_message);
		m_ok_btn_message_Idx = sheet.GetHeaderIndex(c_ok_btn_message);
		m_npc_cmd_Idx = sheet.GetHeaderIndex(c_npc_cmd);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		// Base fields are filled first; the cast throws InvalidCastException if mb is not a
		// BonusModel.
		base.DoFillModel(mb, index);
		BonusModel cfg = (BonusModel)mb;
		// cost is kept as an unparsed string in costStr.
		cfg.costStr = GetStringEntryItemByIndex<string>(index, m_cost_Idx, cfg.costStr);
		// cost_message and ok_btn_message are stored as int ids only; neither is resolved through
		// TextService, unlike nameId and descId.
		cfg.costMessage = GetIntEntryItemByIndex(index, m_cost_message_Idx, cfg.costMessage);
		cfg.okBtnMessage = GetIntEntryItemByIndex(index, m_ok_btn_message_Idx, cfg.okBtnMessage);
		cfg.npcCmdId = GetIntEntryItemByIndex(index, m_npc_cmd_Idx, cfg.npcCmdId);
		cfg.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfg.cfgId);
		cfg.nameId = GetIntEntryItemByIndex(index, m_name_Idx, cfg.nameId);
		cfg.descId = GetIntEntryItemByIndex(index, m_desc_Idx, cfg.descId);
		cfg.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, cfg.icon);
		cfg.classify = GetIntEntryItemByIndex(index, m_classify_Idx, cfg.classify);
		cfg.level = GetIntEntryItemByIndex(index, m_level_Idx, cfg.level);
		// Must follow the nameId and descId reads so the text models use this row's ids.
		cfg.nameText = TextService.GetTextModel(cfg.nameId);
		cfg.descText = TextService.GetTextModel(cfg.descId);
	}
	


		/// <summary>
		/// Returns the raw cost string, or null by default.
		/// </summary>
		public string GetcostStrById(int id, string def = null)
	{
		return GetEntryItem(id, c_cost, def);
	}

	public string GetcostStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_cost, def);
	}

		/// <summary>
		/// Returns the raw message id, not its text.
		/// </summary>
		public int GetcostMessageById(int id, int def = 0)
	{
		return GetEntryItem(id, c_cost_message, def);
	}

	public int GetcostMessageByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_cost_message, def);
	}

		public int GetokBtnMessageById(int id, int def = 0)
	{
		return GetEntryItem(id, c_ok_btn_message, def);
	}

	public int GetokBtnMessageByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_ok_btn_message, def);
	}

		public int GetnpcCmdIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_npc_cmd, def);
	}

	public int GetnpcCmdIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_npc_cmd, def);
	}

		public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_id, def);
	}

		public int GetnameIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_name, def);
	}

		public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_desc, def);
	}

		public string GeticonById(int id, string def = null)
	{
		return GetEntryItem(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_icon, def);
	}

		/// <summary>
		/// The classify and level getters return int, defaulting to 0.
		/// </summary>
		public int GetclassifyById(int id, int def = 0)
	{
		return GetEntryItem(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_classify, def);
	}

		public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_level, def);
	}

	

}

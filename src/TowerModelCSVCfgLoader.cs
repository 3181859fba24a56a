/*
 * Maps rows of a tower sheet onto TowerModel objects and offers typed accessors per column. DoInit
 * caches the position of each of the 15 headers. DoFillModel reads one row through those cached
 * positions, then turns the name and description ids into text models via TextService. The
 * Get…ById and Get…ByIndex pairs fetch one raw cell by header name, with defaults of 0, 0L, false
 * or null depending on the type.
 */
using UnityEngine;


public class TowerModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_layer = "layer";
	public const string c_ban_time = "ban_time";
	public const string c_first_awards = "first_awards";
	public const string c_normalAwards = "normalAwards";
	public const string c_recommand_power = "recommand_power";
	public const string c_notice_layer = "notice_layer";
	public const string c_fail_curr_hp_diss = "fail_curr_hp_diss";
	public const string c_fail_min_hp_dis = "fail_min_hp_dis";
	public const string c_success_to_leave = "success_to_leave";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// Column positions cached by DoInit. They are -1 until it runs, and DoFillModel indexes cells
	/// with them.
	/// </summary>
	public int m_layer_Idx = -1;
	public int m_ban_time_Idx = -1;
	public int m_first_awards_Idx = -1;
	public int m_normalAwards_Idx = -1;
	public int m_recommand_power_Idx = -1;
	public int m_notice_layer_Idx = -1;
	public int m_fail_curr_hp_diss_Idx = -1;
	public int m_fail_min_hp_dis_Idx = -1;
	public int m_success_to_leave_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	public TowerModelCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		// Base setup runs before the header lookups, which go through sheet.
		base.DoInit();
		m_layer_Idx = sheet.GetHeaderIndex(c_layer);
		m_ban_time_Idx = sheet.GetHeaderIndex(c_ban_time);
		m_first_awards_Idx = sheet.GetHeaderIndex(c_first_awards);
		m_normalAwards_Idx = sheet.GetHeaderIndex(c_normalAwards);
		m_recommand_power_Idx = sheet.GetHeaderIndex(c_recommand_power);
		m_notice_layer_Idx = sheet.GetHeaderIndex(c_notice_layer);
		m_fail_curr_hp_diss_Idx = sheet.GetHeaderIndex(c_fail_curr_hp_diss);
		m_fail_min_hp_dis_Idx = sheet.GetHeaderIndex(c_fail_min_hp_dis);
		m_success_to_leave_Idx = sheet.GetHeaderIndex(c_success_to_leave);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a TowerModel. The as-cast yields null otherwise, and the first assignment
		// throws NullReferenceException.
		TowerModel model = mb as TowerModel;
		// Each read passes the field's current value as the fallback, so the model keeps that
		// value whenever the helper falls back.
		model.layer = GetIntEntryItemByIndex(index, m_layer_Idx, model.layer);
		model.banTime = GetIntEntryItemByIndex(index, m_ban_time_Idx, model.banTime);
		// Both award columns are kept as raw strings here. Nothing in this loader splits them.
		model.firstAwardsStr = GetStringEntryItemByIndex<string>(index, m_first_awards_Idx, model.firstAwardsStr);
		model.normalAwardsStr = GetStringEntryItemByIndex<string>(index, m_normalAwards_Idx, model.normalAwardsStr);
		// recommand_power is read as 64-bit. GetrecommandPower… also returns long with a 0L
		// default.
		model.recommandPower = GetInt64EntryItemByIndex(index, m_recommand_power_Idx, model.recommandPower);
		model.noticeLayer = GetIntEntryItemByIndex(index, m_notice_layer_Idx, model.noticeLayer);
		// The columns fail_curr_hp_diss and fail_min_hp_dis are read as integer ids into
		// failCurrHPDescId and failMinHPDescId. No text lookup is done for them here.
		model.failCurrHPDescId = GetIntEntryItemByIndex(index, m_fail_curr_hp_diss_Idx, model.failCurrHPDescId);
		model.failMinHPDescId = GetIntEntryItemByIndex(index, m_fail_min_hp_dis_Idx, model.failMinHPDescId);
		// The boolean goes through the generic GetEntryItemByIndex<bool>, unlike the typed int,
		// long and string helpers.
		model.successToLeave = GetEntryItemByIndex<bool>(index, m_success_to_leave_Idx, model.successToLeave);
		// The id column fills cfgId. The name and desc columns fill the integer fields nameId and
		// descId.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// This has to follow the nameId and descId reads. For a row whose desc cell is 2001,
		// descId is set to 2001 first, and then descText = TextService.GetTextModel(2001).
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// The ById accessors pass an entry id and header name to GetEntryItem and return def when it
	/// falls back.
	/// </summary>
	public int GetlayerById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_layer, def);
	}
	/// <summary>
	/// The ByIndex accessors pass a row position rather than an id to GetEntryItemByIndex.
	/// </summary>
	public int GetlayerByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_layer, def);
	}

	public int GetbanTimeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_ban_time, def);
	}
	public int GetbanTimeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_ban_time, def);
	}

	public string GetfirstAwardsStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_first_awards, def);
	}
	public string GetfirstAwardsStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_first_awards, def);
	}

	public string GetnormalAwardsStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_normalAwards, def);
	}
	public string GetnormalAwardsStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_normalAwards, def);
	}

	/// <summary>
	/// Uses long to match the 64-bit read of recommand_power in DoFillModel.
	/// </summary>
	public long GetrecommandPowerById(int id, long def = 0L)
	{
		return GetEntryItem<long>(id, c_recommand_power, def);
	}
	public long GetrecommandPowerByIndex(int idx, long def = 0L)
	{
		return GetEntryItemByIndex<long>(idx, c_recommand_power, def);
	}

	public int GetnoticeLayerById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_notice_layer, def);
	}
	public int GetnoticeLayerByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_notice_layer, def);
	}

	/// <summary>
	/// Reads the fail_curr_hp_diss column, the same source as failCurrHPDescId, as an int.
	/// </summary>
	public int GetfailCurrHPDescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_fail_curr_hp_diss, def);
	}
	public int GetfailCurrHPDescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_fail_curr_hp_diss, def);
	}

	public int GetfailMinHPDescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_fail_min_hp_dis, def);
	}
	public int GetfailMinHPDescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_fail_min_hp_dis, def);
	}

	/// <summary>
	/// Returns def, false unless given, when the lookup falls back.
	/// </summary>
	public bool GetsuccessToLeaveById(int id, bool def = false)
	{
		return GetEntryItem<bool>(id, c_success_to_leave, def);
	}
	public bool GetsuccessToLeaveByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex<bool>(idx, c_success_to_leave, def);
	}

	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	/// <summary>
	/// Gives the raw name id. Text resolution happens only in DoFillModel.
	/// </summary>
	public int GetnameIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_name, def);
	}
	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}
	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	public string GeticonById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}
	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}
	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}
	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

} // TowerModelCSVCfgLoader

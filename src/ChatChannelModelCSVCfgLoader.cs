/*
 * Fills ChatChannelModel objects, through the lite loader base, from a sheet with sort_weight,
 * cooldown, consume, main_win_format, layer and break_mask on top of the shared id, name, desc,
 * icon, classify and level columns. DoInit caches each header's position. DoFillModel reads one
 * row through those positions after the base fill, then resolves the name and description text ids
 * with TextService. Several columns land in members with other names, and the accessors follow
 * those names. DoInit must run first, since the cached positions start at -1.
 */
using System;

public class ChatChannelModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region cs fields define
	public const string c_sort_weight = "sort_weight";
	public const string c_cooldown = "cooldown";
	public const string c_consume = "consume";
	public const string c_main_win_format = "main_win_format";
	public const string c_layer = "layer";
	public const string c_break_mask = "break_mask";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// Each stays -1 until DoInit assigns the header's position.
	/// </summary>
	public int m_sort_weight_Idx = -1;
	public int m_cooldown_Idx = -1;
	public int m_consume_Idx = -1;
	public int m_main_win_format_Idx = -1;
	public int m_layer_Idx = -1;
	public int m_break_mask_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
    #endregion
    #region cs methods
    protected override void DoInit()
    {
        base.DoInit();
		m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
		m_cooldown_Idx = sheet.GetHeaderIndex (c_cooldown);
		m_consume_Idx = sheet.GetHeaderIndex (c_consume);
		m_main_win_format_Idx = sheet.GetHeaderIndex (c_main_win_format);
		m_layer_Idx = sheet.GetHeaderIndex (c_layer);
		m_break_mask_Idx = sheet.GetHeaderIndex (c_break_mask);
		m_id_Idx = sheet.GetHeaderIndex (c_id);
		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_icon_Idx = sheet.GetHeaderIndex (c_icon);
		m_classify_Idx = sheet.GetHeaderIndex (c_classify);
		m_level_Idx = sheet.GetHeaderIndex (c_level);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb,index);
        // The cast throws InvalidCastException if another LiteModelBase type is passed.
        ChatChannelModel _ret_model = (ChatChannelModel)mb;

		// sort_weight is read as a 64-bit value; cooldown is stored as CoolDown and
		// main_win_format as the integer mainWinFormatId.
		_ret_model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx,_ret_model.sortWeight);
		_ret_model.CoolDown = GetIntEntryItemByIndex(index,m_cooldown_Idx,_ret_model.CoolDown);
		// consume is kept as raw text; this loader does not parse it further.
		_ret_model.consume = GetStringEntryItemByIndex<System.String>(index,m_consume_Idx,_ret_model.consume);
		_ret_model.mainWinFormatId = GetIntEntryItemByIndex(index,m_main_win_format_Idx,_ret_model.mainWinFormatId);
		_ret_model.layer = GetIntEntryItemByIndex(index,m_layer_Idx,_ret_model.layer);
		_ret_model.breakMask = GetIntEntryItemByIndex(index,m_break_mask_Idx,_ret_model.breakMask);

		// Shared columns: id fills cfgId, and name and desc fill the integer ids nameId and
		// descId.
		_ret_model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,_ret_model.cfgId);
		_ret_model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,_ret_model.nameId);
		_ret_model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,_ret_model.descId);
		_ret_model.icon = GetStringEntryItemByIndex<System.String>(index,m_icon_Idx,_ret_model.icon);
		_ret_model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,_ret_model.classify);
		_ret_model.level = GetIntEntryItemByIndex(index,m_level_Idx,_ret_model.level);

        // These follow the id reads above so TextService sees this row's nameId and descId.
        _ret_model.nameText = TextService.GetTextModel(_ret_model.nameId);
        _ret_model.descText = TextService.GetTextModel(_ret_model.descId);
    }

	#region Get specific field methods
	/// <summary>
	/// Each ById accessor finds the row by config id and each ByIndex accessor by row position,
	/// naming the column by its header constant rather than the cached index; sort_weight comes
	/// back as long.
	/// </summary>
	public long GetsortWeightById(int id,long def = default(long))
	{
		return base.GetEntryItem(id,c_sort_weight,def);
	}

	public long GetsortWeightByIndex(int idx,long def = default(long))
	{
		return base.GetEntryItemByIndex(idx,c_sort_weight,def);
	}
	/// <summary>
	/// Accessor names follow the model members, so the cooldown column is reached through
	/// GetCoolDown* and main_win_format through GetmainWinFormatId*.
	/// </summary>
	public int GetCoolDownById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_cooldown,def);
	}

	public int GetCoolDownByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_cooldown,def);
	}
	public string GetconsumeById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_consume,def);
	}

	public string GetconsumeByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_consume,def);
	}
	public int GetmainWinFormatIdById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_main_win_format,def);
	}

	public int GetmainWinFormatIdByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_main_win_format,def);
	}
	public int GetlayerById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_layer,def);
	}

	public int GetlayerByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_layer,def);
	}
	public int GetbreakMaskById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_break_mask,def);
	}

	public int GetbreakMaskByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_break_mask,def);
	}

    public int GetcfgIdById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_id,def);
	}

	public int GetcfgIdByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_id,def);
	}
	public int GetnameIdById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_name,def);
	}

	public int GetnameIdByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_name,def);
	}
	public int GetdescIdById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_desc,def);
	}

	public int GetdescIdByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_desc,def);
	}
	public string GeticonById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_icon,def);
	}

	public string GeticonByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_icon,def);
	}
	public int GetclassifyById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_classify,def);
	}

	public int GetclassifyByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_classify,def);
	}
	public int GetlevelById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_level,def);
	}

	public int GetlevelByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_level,def);
	}
    #endregion




#endregion
}

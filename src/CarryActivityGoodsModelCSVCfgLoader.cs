/*
 * Maps the columns of the carry-activity goods sheet onto CarryActivityGoodsModel objects. DoInit
 * resolves each column header to a position once and caches it in the m_*_Idx fields. DoFillModel
 * then reads one row through those cached positions into a model the base loader has already
 * filled, and finally resolves the name and description text ids through TextService. The Get*ById
 * and Get*ByIndex accessors read a single column directly, looking it up by header name instead of
 * the cached position. DoInit has to run before DoFillModel, since until then every cached
 * position is -1.
 */
using System;

public class CarryActivityGoodsModelCSVCfgLoader : CSVModelCfgLoader
{
	#region cs fields define
	/// <summary>
	/// Column header strings as they appear in the sheet; DoInit and the accessors both look
	/// columns up by these values, so editing one changes which column is read throughout this
	/// class.
	/// </summary>
	public const string c_help_delay = "help_delay";
	public const string c_min_fill_count = "min_fill_count";
	public const string c_goods7_desc = "goods7_desc";
	public const string c_goods8_desc = "goods8_desc";
	public const string c_7and8_icon = "7and8_icon";
	public const string c_complete_cmd = "complete_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Cached column positions, -1 until DoInit stores what GetHeaderIndex returns for the matching
	/// header.
	/// </summary>
	public int m_help_delay_Idx = -1;
	public int m_min_fill_count_Idx = -1;
	public int m_goods7_desc_Idx = -1;
	public int m_goods8_desc_Idx = -1;
	public int m_7and8_icon_Idx = -1;
	public int m_complete_cmd_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
    #endregion
    #region cs methods
    protected override void DoInit()
    {
        // Base initialization runs before the header lookups below, which all read the inherited
        // sheet field.
        base.DoInit();
		m_help_delay_Idx = sheet.GetHeaderIndex (c_help_delay);
		m_min_fill_count_Idx = sheet.GetHeaderIndex (c_min_fill_count);
		m_goods7_desc_Idx = sheet.GetHeaderIndex (c_goods7_desc);
		m_goods8_desc_Idx = sheet.GetHeaderIndex (c_goods8_desc);
		m_7and8_icon_Idx = sheet.GetHeaderIndex (c_7and8_icon);
		m_complete_cmd_Idx = sheet.GetHeaderIndex (c_complete_cmd);
		m_id_Idx = sheet.GetHeaderIndex (c_id);
		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_icon_Idx = sheet.GetHeaderIndex (c_icon);
		m_classify_Idx = sheet.GetHeaderIndex (c_classify);
		m_level_Idx = sheet.GetHeaderIndex (c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex (c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill runs first; the cast then throws InvalidCastException if the model passed
        // in is not a CarryActivityGoodsModel.
        base.DoFillModel(mb,index);
        CarryActivityGoodsModel _ret_model = (CarryActivityGoodsModel)mb;

		// Each read takes the row index, a cached column position and the model's current value
		// for that field; help_delay and min_fill_count are read as int.
		_ret_model.help_delay = GetIntEntryItemByIndex(index,m_help_delay_Idx,_ret_model.help_delay);
		_ret_model.min_fill_count = GetIntEntryItemByIndex(index,m_min_fill_count_Idx,_ret_model.min_fill_count);
		_ret_model.goods7_desc = GetStringEntryItemByIndex<System.String>(index,m_goods7_desc_Idx,_ret_model.goods7_desc);
		_ret_model.goods8_desc = GetStringEntryItemByIndex<System.String>(index,m_goods8_desc_Idx,_ret_model.goods8_desc);
		// The "7and8_icon" column lands in Sevenand8_icon because a C# member name cannot begin
		// with a digit.
		_ret_model.Sevenand8_icon = GetStringEntryItemByIndex<System.String>(index,m_7and8_icon_Idx,_ret_model.Sevenand8_icon);
		_ret_model.complete_cmd = GetStringEntryItemByIndex<System.String>(index,m_complete_cmd_Idx,_ret_model.complete_cmd);

		// Shared columns use other member names: id goes to cfgId, name to nameId and desc to
		// descId, all read as integer ids.
		_ret_model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,_ret_model.cfgId);
		_ret_model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,_ret_model.nameId);
		_ret_model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,_ret_model.descId);
		_ret_model.icon = GetStringEntryItemByIndex<System.String>(index,m_icon_Idx,_ret_model.icon);
		_ret_model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,_ret_model.classify);
		_ret_model.level = GetIntEntryItemByIndex(index,m_level_Idx,_ret_model.level);
		// sort_weight is read as a 64-bit value, matching the long returned by the sortWeight
		// accessors.
		_ret_model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx,_ret_model.sortWeight);
		_ret_model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx,_ret_model.gotoId);

        // The text lookups must stay after the nameId and descId reads above; moved earlier, they
        // would resolve whatever ids the model held before this row was read.
        _ret_model.nameText = TextService.GetTextModel(_ret_model.nameId);
        _ret_model.descText = TextService.GetTextModel(_ret_model.descId);
    }

	#region Get specific field methods
	/// <summary>
	/// Each accessor pair reads one column. The ById form locates the row by config id and the
	/// ByIndex form by row position. Both pass the header constant rather than a cached index, so
	/// they do not need the m_*_Idx fields, and def is handed through to the base lookup.
	/// </summary>
	public int Gethelp_delayById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_help_delay,def);
	}

	public int Gethelp_delayByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_help_delay,def);
	}
	public int Getmin_fill_countById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_min_fill_count,def);
	}

	public int Getmin_fill_countByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_min_fill_count,def);
	}
	public string Getgoods7_descById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_goods7_desc,def);
	}

	public string Getgoods7_descByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_goods7_desc,def);
	}
	public string Getgoods8_descById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_goods8_desc,def);
	}

	public string Getgoods8_descByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_goods8_desc,def);
	}
	/// <summary>
	/// Accessor names follow the model member, so the "7and8_icon" column is reached through
	/// GetSevenand8_icon*.
	/// </summary>
	public string GetSevenand8_iconById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_7and8_icon,def);
	}

	public string GetSevenand8_iconByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_7and8_icon,def);
	}
	public string Getcomplete_cmdById(int id, string def = default(string))
	{
		return base.GetEntryItem(id,c_complete_cmd,def);
	}

	public string Getcomplete_cmdByIndex(int idx, string def = default(string))
	{
		return base.GetEntryItemByIndex(idx,c_complete_cmd,def);
	}

    /// <summary>
    /// The id column is exposed as cfgId here, matching the field DoFillModel writes.
    /// </summary>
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
	/// <summary>
	/// These return long, in line with the 64-bit read of sort_weight in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id,long def = default(long))
	{
		return base.GetEntryItem(id,c_sort_weight,def);
	}

	public long GetsortWeightByIndex(int idx,long def = default(long))
	{
		return base.GetEntryItemByIndex(idx,c_sort_weight,def);
	}
	public int GetgotoIdById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_gotoId,def);
	}

	public int GetgotoIdByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_gotoId,def);
	}
    #endregion




#endregion
}

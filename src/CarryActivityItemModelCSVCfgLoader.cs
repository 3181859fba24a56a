/*
 * Fills CarryActivityItemModel objects from a sheet that has only the shared columns: id, name,
 * desc, icon, classify, level, sort_weight and gotoId. DoInit caches each column's position from
 * its header. DoFillModel reads one row through those positions into a model the base loader has
 * already filled, then turns the name and description ids into text models via TextService. The
 * accessors read one column per call by header name, using either a config id or a row position.
 */
using System;

public class CarryActivityItemModelCSVCfgLoader : CSVModelCfgLoader
{
	#region cs fields define
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Column positions stay -1 until DoInit runs; DoFillModel depends on DoInit having run first.
	/// </summary>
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
        base.DoInit();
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
        base.DoFillModel(mb,index);
        // The cast throws InvalidCastException if the base loader hands over a different model
        // type.
        CarryActivityItemModel _ret_model = (CarryActivityItemModel)mb;

        // The model's current value is passed as the third argument of each read; the id, name and
        // desc columns fill cfgId, nameId and descId.
        _ret_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _ret_model.cfgId);
        _ret_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _ret_model.nameId);
		_ret_model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,_ret_model.descId);
		_ret_model.icon = GetStringEntryItemByIndex<System.String>(index,m_icon_Idx,_ret_model.icon);
		_ret_model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,_ret_model.classify);
		_ret_model.level = GetIntEntryItemByIndex(index,m_level_Idx,_ret_model.level);
		// sort_weight is the one 64-bit column, read with the Int64 helper.
		_ret_model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx,_ret_model.sortWeight);
		_ret_model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx,_ret_model.gotoId);

        // These must follow the nameId and descId reads so the text lookups use this row's ids.
        _ret_model.nameText = TextService.GetTextModel(_ret_model.nameId);
        _ret_model.descText = TextService.GetTextModel(_ret_model.descId);
    }

	#region Get specific field methods

	/// <summary>
	/// ById methods find the row by config id and ByIndex methods by row position; both name the
	/// column by its header constant instead of using the cached index.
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

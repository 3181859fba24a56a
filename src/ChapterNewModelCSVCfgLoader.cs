/*
 * Reads ChapterNewModel rows through the lite loader base, which works on LiteModelBase models
 * instead of ModelBase. Besides id, name, desc, icon, classify and level, it reads chapter_name
 * and end_desc, both as integers; this sheet has no sort_weight or gotoId column. DoInit caches
 * header positions. DoFillModel reads one row through them after the base fill and then resolves
 * name and description text. The accessors fetch single columns by header name.
 */
using System;

public class ChapterNewModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region cs fields define
	public const string c_chapter_name = "chapter_name";
	public const string c_end_desc = "end_desc";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// Positions are -1 until DoInit stores the GetHeaderIndex results.
	/// </summary>
	public int m_chapter_name_Idx = -1;
	public int m_end_desc_Idx = -1;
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
		m_chapter_name_Idx = sheet.GetHeaderIndex (c_chapter_name);
		m_end_desc_Idx = sheet.GetHeaderIndex (c_end_desc);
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
        // The cast throws InvalidCastException for any other LiteModelBase type.
        ChapterNewModel _ret_model = (ChapterNewModel)mb;

		// chapter_name and end_desc land in chapterName and endDesc as int values, read the same
		// way as the other integer id columns.
		_ret_model.chapterName = GetIntEntryItemByIndex(index,m_chapter_name_Idx,_ret_model.chapterName);
		_ret_model.endDesc = GetIntEntryItemByIndex(index,m_end_desc_Idx,_ret_model.endDesc);

		_ret_model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,_ret_model.cfgId);
		_ret_model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,_ret_model.nameId);
		_ret_model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,_ret_model.descId);
		_ret_model.icon = GetStringEntryItemByIndex<System.String>(index,m_icon_Idx,_ret_model.icon);
		_ret_model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,_ret_model.classify);
		_ret_model.level = GetIntEntryItemByIndex(index,m_level_Idx,_ret_model.level);

        // Must run after the nameId and descId reads so the text is resolved for this row.
        _ret_model.nameText = TextService.GetTextModel(_ret_model.nameId);
        _ret_model.descText = TextService.GetTextModel(_ret_model.descId);
    }

	#region Get specific field methods
	/// <summary>
	/// The by-id and by-index accessors name the column by its header constant, so they do not
	/// depend on the cached positions.
	/// </summary>
	public int GetchapterNameById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_chapter_name,def);
	}

	public int GetchapterNameByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_chapter_name,def);
	}
	public int GetendDescById(int id,int def = default(int))
	{
		return base.GetEntryItem(id,c_end_desc,def);
	}

	public int GetendDescByIndex(int idx,int def = default(int))
	{
		return base.GetEntryItemByIndex(idx,c_end_desc,def);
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

/*
 * Fills PlayerGangActivityCfgModel objects from a gang-activity CSV sheet and offers one getter
 * pair per column. DoInit caches the header position of each column. DoFillModel reads a row
 * through those positions and afterwards looks up the button-name, name and description text
 * models from the ids it has just read. The fill therefore needs DoInit to have run, and the text
 * lookups need the id reads to come first. The getters read individual cells by column name, by
 * row id or by row position.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerGangActivityCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	    /// <summary>
	    /// Header names in the sheet. btn_name_id, goto, id, name and desc feed btnNameId, gotoId,
	    /// cfgId, nameId and descId on the model.
	    /// </summary>
	    public const string c_btn_name_id = "btn_name_id";
    public const string c_goto = "goto";
    public const string c_award_list = "award_list";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";

    /// <summary>
    /// Header positions set by DoInit, -1 before it runs.
    /// </summary>
    public int m_btn_name_id_Idx = -1;
    public int m_goto_Idx = -1;
    public int m_award_list_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;


	protected override void DoInit()
	{
        // Base initialisation is done before sheet is queried for headers.
        base.DoInit();
        m_btn_name_id_Idx = sheet.GetHeaderIndex(c_btn_name_id);
        m_goto_Idx = sheet.GetHeaderIndex(c_goto);
        m_award_list_Idx = sheet.GetHeaderIndex(c_award_list);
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
        // Throws InvalidCastException for any mb that is not a PlayerGangActivityCfgModel.
        var model = (PlayerGangActivityCfgModel)mb;
        // Every read passes the model's present value as the fallback argument.
        model.btnNameId =  GetIntEntryItemByIndex( index, m_btn_name_id_Idx , model.btnNameId);
        model.gotoId =  GetIntEntryItemByIndex( index, m_goto_Idx , model.gotoId);
        // The award list and the icon are kept as raw strings. Every other column is read as an
        // int.
        model.awardListStr =  GetStringEntryItemByIndex( index, m_award_list_Idx , model.awardListStr);
        model.cfgId =  GetIntEntryItemByIndex( index, m_id_Idx , model.cfgId);
        model.nameId =  GetIntEntryItemByIndex( index, m_name_Idx , model.nameId);
        model.descId =  GetIntEntryItemByIndex( index, m_desc_Idx , model.descId);
        model.icon =  GetStringEntryItemByIndex( index, m_icon_Idx , model.icon);
        model.classify =  GetIntEntryItemByIndex( index, m_classify_Idx , model.classify);
        model.level =  GetIntEntryItemByIndex( index, m_level_Idx , model.level);
    
        // The three text lookups use the ids read above from this row. Running them before those
        // reads would use the previous ids.
        model.btnNameText = TextService.GetTextModel(model.btnNameId);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
		
	/// <summary>
	/// By-id getters take the row id plus the column name constant. def is 0 for ints and null for
	/// strings.
	/// </summary>
	public int GetbtnNameIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_btn_name_id, def);
	}

	/// <summary>
	/// By-index getters select the row by position rather than by id.
	/// </summary>
	public int GetbtnNameIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_btn_name_id, def);
	}
		
	/// <summary>
	/// Reads the goto column, stored on the model as gotoId.
	/// </summary>
	public int GetgotoIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_goto, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_goto, def);
	}
		
	public string GetawardListStrById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_award_list, def);
	}

	public string GetawardListStrByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_award_list, def);
	}
		
	/// <summary>
	/// Reads the id column, which the model holds as cfgId.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	public int GetnameIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_name, def);
	}
		
	public int GetdescIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_desc, def);
	}
		
	/// <summary>
	/// Returns the raw icon string from the sheet.
	/// </summary>
	public string GeticonById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_icon, def);
	}
		
	public int GetclassifyById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_classify, def);
	}
		
	public int GetlevelById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_level, def);
	}
		
}

/// <summary>
/// Four loader classes map named CSV sheet columns onto game config models for gang skills, skill
/// types, titles and welfare types. In each loader, DoInit looks up every column's position by its
/// header name and caches it in an index field. DoFillModel then uses those cached positions to
/// copy one row into the typed model and turns the text-id fields into text models through
/// TextService. DoFillModel relies on DoInit having run first, because every index field is -1
/// until then. The public getters read one cell by row id or by row index, naming the column by its
/// header constant.
/// </summary>
public class PlayerGangSkillModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names in the sheet. Each constant is the key DoInit looks up to find its column, and
    /// the name the public getters pass to the base class to read a cell.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Cached column positions. They stay -1 until DoInit stores what sheet.GetHeaderIndex returns
    /// for the matching header.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    /// <summary>
    /// Calls base.DoInit before reading headers, so the base setup is done before any column
    /// position is fetched.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// Fills one model from row index. Each read passes the model's current field value as the
    /// third argument, the same slot the getters use for their default. A column the sheet lacks is
    /// therefore meant to fall back to whatever the model already held.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The model handed in must be a PlayerGangSkillModel. With any other type, "as" yields
        // null and the next line throws NullReferenceException.
        var model = mb as PlayerGangSkillModel;
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as a 64-bit value into sortWeight, matching the long getters below.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These lookups must come after nameId and descId are set above. If they ran earlier, they
        // would resolve the ids left over from before this row was read.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    /// <summary>
    /// The ById and ByIndex getters pass the column name, not the cached index, so they work
    /// through the base class's own lookup. They do not depend on the m_*_Idx fields.
    /// </summary>
    public int GetcfgIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_desc,def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    /// <summary>
    /// For string columns the default is null rather than 0.
    /// </summary>
    public string GeticonById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_icon,def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_classify,def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_level,def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// <summary>
    /// Returns long because sort_weight is stored as Int64; a caller that narrows the result to int
    /// can lose the high bits.
    /// </summary>
    public long GetsortWeightById(int id,long def=0)
    {
        return GetEntryItem<long>(id,c_sort_weight,def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_gotoId,def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }


}

/// <summary>
/// Has the same columns and reading steps as PlayerGangSkillModelCSVCfgLoader, plus an extra
/// show_pos column, and fills a PlayerGangSkillTypeCfgModel.
/// </summary>
public class PlayerGangSkillTypeCfgModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_show_pos = "show_pos";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Position of the show_pos column, -1 until DoInit stores its lookup result.
    /// </summary>
    public int m_show_pos_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_show_pos_Idx = sheet.GetHeaderIndex(c_show_pos);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// Copies one row into a PlayerGangSkillTypeCfgModel. The order of the column reads does not
    /// matter, except that the two text lookups at the end need nameId and descId already read.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a PlayerGangSkillTypeCfgModel; any other type gives null here and a
        // NullReferenceException on the next line.
        var model = mb as PlayerGangSkillTypeCfgModel;
        model.showPos = GetIntEntryItemByIndex(index, m_show_pos_Idx, model.showPos);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as Int64, the same as in the skill loader.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // Resolves the text ids read a few lines above, so these two lines must stay after those
        // reads.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    /// <summary>
    /// Reads show_pos as an int for the row with this id; def is passed to the base lookup as the
    /// fallback.
    /// </summary>
    public int GetshowPosById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_show_pos,def);
    }

    public int GetshowPosByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_show_pos, def);
    }

    public int GetcfgIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_desc,def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_icon,def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_classify,def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_level,def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    public long GetsortWeightById(int id,long def=0)
    {
        return GetEntryItem<long>(id,c_sort_weight,def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_gotoId,def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }


}

/// <summary>
/// Derives from CSVLiteModelCfgLoader rather than CSVModelCfgLoader and fills a
/// PlayerGangTitleCfgModel through LiteModelBase. It has no desc or icon column.
/// </summary>
public class PlayerGangTitleCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_title = "title";
    public const string c_title_count = "title_count";
    public const string c_forever_right_list = "forever_right_list";
    public const string c_set_right_list = "set_right_list";
    /// <summary>
    /// The operation_pop_cmd_id column fills the model field spelled oprationPopCmdId, and the
    /// getters use that spelling too.
    /// </summary>
    public const string c_operation_pop_cmd_id = "operation_pop_cmd_id";
    /// <summary>
    /// The votes column fills model.impeachVotes, so the getter names follow the model field, not
    /// the header.
    /// </summary>
    public const string c_votes = "votes";

    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_title_Idx = -1;
    public int m_title_count_Idx = -1;
    public int m_forever_right_list_Idx = -1;
    public int m_set_right_list_Idx = -1;
    public int m_operation_pop_cmd_id_Idx = -1;
    public int m_votes_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_title_Idx = sheet.GetHeaderIndex(c_title);
        m_title_count_Idx = sheet.GetHeaderIndex(c_title_count);
        m_forever_right_list_Idx = sheet.GetHeaderIndex(c_forever_right_list);
        m_set_right_list_Idx = sheet.GetHeaderIndex(c_set_right_list);
        m_operation_pop_cmd_id_Idx = sheet.GetHeaderIndex(c_operation_pop_cmd_id);
        m_votes_Idx = sheet.GetHeaderIndex(c_votes);
    }

    /// <summary>
    /// The override takes a LiteModelBase, matching the lite base class, instead of the ModelBase
    /// used by the two loaders above.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a PlayerGangTitleCfgModel; "as" returns null for any other type and the
        // following member access throws.
        var model = mb as PlayerGangTitleCfgModel;
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.title = GetIntEntryItemByIndex(index, m_title_Idx, model.title);
        model.titleCount = GetIntEntryItemByIndex(index, m_title_count_Idx, model.titleCount);
        // Both right-list columns are kept as raw strings in the *Str fields. No splitting happens
        // in this loader.
        model.foreverRightListStr = GetStringEntryItemByIndex<string>(index, m_forever_right_list_Idx, model.foreverRightListStr);
        model.setRightListStr = GetStringEntryItemByIndex<string>(index, m_set_right_list_Idx, model.setRightListStr);
        model.oprationPopCmdId = GetIntEntryItemByIndex(index, m_operation_pop_cmd_id_Idx, model.oprationPopCmdId);
        model.impeachVotes = GetIntEntryItemByIndex(index, m_votes_Idx, model.impeachVotes);
        // Only the name id is resolved to text here, and it goes into nameTxt; this model has no
        // description text.
        model.nameTxt = TextService.GetTextModel(model.nameId);
    }

    public int GetcfgIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GettitleById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_title,def);
    }

    public int GettitleByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_title, def);
    }

    public int GettitleCountById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_title_count,def);
    }

    public int GettitleCountByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_title_count, def);
    }

    /// <summary>
    /// String getters return def, null by default, as the fallback for the forever_right_list cell.
    /// </summary>
    public string GetforeverRightListStrById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_forever_right_list,def);
    }

    public string GetforeverRightListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_forever_right_list, def);
    }

    public string GetsetRightListStrById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_set_right_list,def);
    }

    public string GetsetRightListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_set_right_list, def);
    }

    public int GetoprationPopCmdIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_operation_pop_cmd_id,def);
    }

    public int GetoprationPopCmdIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_operation_pop_cmd_id, def);
    }

    /// <summary>
    /// Reads the votes column by id, which is the same value DoFillModel stores in impeachVotes.
    /// </summary>
    public int GetimpeachVotesById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_votes,def);
    }

    public int GetimpeachVotesByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_votes, def);
    }


}

/// <summary>
/// Another lite loader, for PlayerGangWelfareTypeCfgModel. It adds button-name, goto and award-list
/// columns to the id, name, desc, icon, classify and level columns of the skill loaders, and it has
/// no sort_weight column.
/// </summary>
public class PlayerGangWelfareTypeCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_btn_name_id = "btn_name_id";
    /// <summary>
    /// The header here is "goto", while the skill loaders use "gotoId"; both end up in a model
    /// field named gotoId.
    /// </summary>
    public const string c_goto = "goto";
    public const string c_award_list = "award_list";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";

    /// <summary>
    /// Cached positions for the nine welfare columns, all -1 until DoInit fills them in.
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

    /// <summary>
    /// Reads one row into the welfare model, then resolves three text ids.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a PlayerGangWelfareTypeCfgModel; any other type makes model null, and the
        // next line throws NullReferenceException.
        var model = mb as PlayerGangWelfareTypeCfgModel;
        model.btnNameId = GetIntEntryItemByIndex(index, m_btn_name_id_Idx, model.btnNameId);
        model.gotoId = GetIntEntryItemByIndex(index, m_goto_Idx, model.gotoId);
        // award_list is stored unparsed as a string in awardListStr.
        model.awardListStr = GetStringEntryItemByIndex<string>(index, m_award_list_Idx, model.awardListStr);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // All three TextService lookups must run after btnNameId, nameId and descId are assigned
        // above, or they would use the model's earlier values.
        model.btnNameText = TextService.GetTextModel(model.btnNameId);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    /// <summary>
    /// Reads btn_name_id as an int for the row with this id, returning the text id rather than the
    /// resolved text.
    /// </summary>
    public int GetbtnNameIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_btn_name_id,def);
    }

    public int GetbtnNameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_btn_name_id, def);
    }

    /// <summary>
    /// Reads the "goto" column, the same value DoFillModel stores in gotoId.
    /// </summary>
    public int GetgotoIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_goto,def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_goto, def);
    }

    /// <summary>
    /// Returns the raw award_list string for the row with this id, or def (null by default) as the
    /// fallback.
    /// </summary>
    public string GetawardListStrById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_award_list,def);
    }

    public string GetawardListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_award_list, def);
    }

    public int GetcfgIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_desc,def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id,string def=null)
    {
        return GetEntryItem<string>(id,c_icon,def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_classify,def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    /// <summary>
    /// Reads the level column by row id, with def (0 by default) passed to the base lookup as the
    /// fallback.
    /// </summary>
    public int GetlevelById(int id,int def=0)
    {
        return GetEntryItem<int>(id,c_level,def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }


}

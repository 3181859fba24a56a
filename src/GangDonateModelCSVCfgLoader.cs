/// <summary>
/// Builds GangDonateModel objects from a configuration sheet. The loader adds special_shop_id,
/// add_money and message_id to the shared id, name, desc, icon, classify, level, sort_weight and
/// gotoId columns. DoInit caches the position of every header once, and DoFillModel copies one row
/// into a model through those positions, then resolves name and description text from the freshly
/// read IDs. The getter pairs read any one of these columns for a single row, by id or by row
/// position, without filling a model.
/// </summary>
public class GangDonateModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_special_shop_id = "special_shop_id";
    public const string c_add_money = "add_money";
    public const string c_message_id = "message_id";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// All eleven positions start at -1 and are replaced in DoInit with the value
    /// sheet.GetHeaderIndex returns for the matching constant.
    /// </summary>
    public int m_special_shop_id_Idx = -1;
    public int m_add_money_Idx = -1;
    public int m_message_id_Idx = -1;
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
        // Base initialisation runs first. The header lookups below all read from sheet.
        base.DoInit();
        // The three donation-specific headers are looked up first; their order here does not
        // affect the stored positions, which depend only on the header names.
        m_special_shop_id_Idx = sheet.GetHeaderIndex(c_special_shop_id);
        m_add_money_Idx = sheet.GetHeaderIndex(c_add_money);
        m_message_id_Idx = sheet.GetHeaderIndex(c_message_id);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill runs before this class assigns its own fields from the same row.
        base.DoFillModel(mb, index);

        // Passing a model that is not a GangDonateModel makes this cast throw
        // InvalidCastException.
        GangDonateModel po = (GangDonateModel)mb;
        // specialShopId, addMoney and messageId are read as int. Like the other fields, each
        // receives its current value as the fallback argument.
        po.specialShopId = GetIntEntryItemByIndex(index, m_special_shop_id_Idx, po.specialShopId);
        po.addMoney = GetIntEntryItemByIndex(index, m_add_money_Idx, po.addMoney);
        po.messageId = GetIntEntryItemByIndex(index, m_message_id_Idx, po.messageId);
        po.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, po.cfgId);
        po.nameId = GetIntEntryItemByIndex(index, m_name_Idx, po.nameId);
        po.descId = GetIntEntryItemByIndex(index, m_desc_Idx, po.descId);
        po.icon = GetStringEntryItemByIndex(index, m_icon_Idx, po.icon);
        po.classify = GetIntEntryItemByIndex(index, m_classify_Idx, po.classify);
        po.level = GetIntEntryItemByIndex(index, m_level_Idx, po.level);
        // Only the sort weight uses the 64-bit reader, matching the long getters below.
        po.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, po.sortWeight);
        po.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, po.gotoId);
        // These lookups use nameId and descId as just assigned from this row. Moving them above
        // those lines would resolve the model's previous IDs.
        po.nameText = TextService.GetTextModel(po.nameId);
        po.descText = TextService.GetTextModel(po.descId);
    }

    /// <summary>
    /// The ById getters look up the cell by row id and column name through the base loader rather
    /// than through the cached index fields.
    /// </summary>
    public int GetspecialShopIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_special_shop_id, def);
    }

    public int GetspecialShopIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_special_shop_id, def);
    }

    public int GetaddMoneyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_add_money, def);
    }

    /// <summary>
    /// The explicit int type argument and the default of 0 make this a by-position int read of
    /// "add_money".
    /// </summary>
    public int GetaddMoneyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_add_money, def);
    }

    public int GetmessageIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_message_id, def);
    }

    public int GetmessageIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_message_id, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    /// <summary>
    /// The long type argument keeps this read consistent with the Int64 read of sort_weight in
    /// DoFillModel.
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}

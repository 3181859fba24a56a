// 自动生成代码，请不要修改！！！

public class VipModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Each c_ value is the header text passed to sheet.GetHeaderIndex in DoInit and to
    /// GetEntryItem/GetEntryItemByIndex in the getters below, so editing a string changes which
    /// sheet column both paths read.
    /// </summary>
    public const string c_show_model = "show_model";
    public const string c_show_icon = "show_icon";
    /// <summary>
    /// The "exp" column fills VipModel.needExp, and its getters are named GetneedExp, so the
    /// header, the model field and the getter names do not match.
    /// </summary>
    public const string c_exp = "exp";
    public const string c_stall_booth_count = "stall_booth_count";
    public const string c_auction_booth_count = "auction_booth_count";
    public const string c_storage_count = "storage_count";
    /// <summary>
    /// The "intimacy_rate" column is stored in goblin_intimacy and read back through the
    /// Getgoblin_intimacy getters.
    /// </summary>
    public const string c_intimacy_rate = "intimacy_rate";
    public const string c_alcohol_count = "alcohol_count";
    public const string c_shop_id2 = "shop_id2";
    public const string c_shop_id = "shop_id";
    /// <summary>
    /// This header has a capital Q and is passed as written, while the model field and getters use
    /// vipQuality.
    /// </summary>
    public const string c_vip_Quality = "vip_Quality";
    public const string c_item_list = "item_list";
    /// <summary>
    /// The columns from id to gotoId map to cfgId, nameId, descId, icon, classify, level,
    /// sortWeight and gotoId; name and desc hold integer ids, not display text.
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
    /// Column positions start at -1 and are set only in DoInit; DoFillModel reads every row through
    /// these fields, so DoInit has to run before any row is filled.
    /// </summary>
    public int m_show_model_Idx = -1;
    public int m_show_icon_Idx = -1;
    public int m_exp_Idx = -1;
    public int m_stall_booth_count_Idx = -1;
    public int m_auction_booth_count_Idx = -1;
    public int m_storage_count_Idx = -1;
    public int m_intimacy_rate_Idx = -1;
    public int m_alcohol_count_Idx = -1;
    public int m_shop_id2_Idx = -1;
    public int m_shop_id_Idx = -1;
    public int m_vip_Quality_Idx = -1;
    public int m_item_list_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Looks up each header's column position once, so DoFillModel can read cells by cached index
    /// instead of by name for every row.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();

        m_show_model_Idx = sheet.GetHeaderIndex(c_show_model);
        m_show_icon_Idx = sheet.GetHeaderIndex(c_show_icon);
        m_exp_Idx = sheet.GetHeaderIndex(c_exp);
        m_stall_booth_count_Idx = sheet.GetHeaderIndex(c_stall_booth_count);
        m_auction_booth_count_Idx = sheet.GetHeaderIndex(c_auction_booth_count);
        m_storage_count_Idx = sheet.GetHeaderIndex(c_storage_count);
        m_intimacy_rate_Idx = sheet.GetHeaderIndex(c_intimacy_rate);
        m_alcohol_count_Idx = sheet.GetHeaderIndex(c_alcohol_count);
        m_shop_id2_Idx = sheet.GetHeaderIndex(c_shop_id2);
        m_shop_id_Idx = sheet.GetHeaderIndex(c_shop_id);
        m_vip_Quality_Idx = sheet.GetHeaderIndex(c_vip_Quality);
        m_item_list_Idx = sheet.GetHeaderIndex(c_item_list);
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
    /// Copies the data row at position index into mb, one field per column. mb must be a VipModel,
    /// or the cast below throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        VipModel model = (VipModel)mb;

        // Every read passes the model's current value as the last argument, the same role the def
        // parameter has in the getters, so it serves as that field's fallback for this row.
        model.show_model = GetStringEntryItemByIndex<string>(index, m_show_model_Idx, model.show_model);
        model.show_icon = GetStringEntryItemByIndex<string>(index, m_show_icon_Idx, model.show_icon);
        // needExp is filled from the "exp" column through the integer helper.
        model.needExp = GetIntEntryItemByIndex(index, m_exp_Idx, model.needExp);
        model.stall_booth_count = GetIntEntryItemByIndex(index, m_stall_booth_count_Idx, model.stall_booth_count);
        model.auction_booth_count = GetIntEntryItemByIndex(index, m_auction_booth_count_Idx, model.auction_booth_count);
        model.storage_count = GetIntEntryItemByIndex(index, m_storage_count_Idx, model.storage_count);
        model.goblin_intimacy = GetIntEntryItemByIndex(index, m_intimacy_rate_Idx, model.goblin_intimacy);
        model.alcohol_count = GetIntEntryItemByIndex(index, m_alcohol_count_Idx, model.alcohol_count);
        model.shop_id2 = GetIntEntryItemByIndex(index, m_shop_id2_Idx, model.shop_id2);
        model.shop_id = GetIntEntryItemByIndex(index, m_shop_id_Idx, model.shop_id);
        model.vipQuality = GetIntEntryItemByIndex(index, m_vip_Quality_Idx, model.vipQuality);
        // item_list is kept as the raw cell string; no splitting into separate items happens here.
        model.item_list = GetStringEntryItemByIndex<string>(index, m_item_list_Idx, model.item_list);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        // The name and desc cells are read as integers and stored as ids. They are turned into
        // text only at the end of this method.
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is the only column read through the 64-bit helper, which matches the long
        // type of the GetsortWeight getters.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // These lookups run last because they use the nameId and descId filled just above. If they
        // ran earlier, they would resolve whatever ids the model held before this row. For
        // example, a name cell of 1001 sets nameId to 1001, and nameText then comes from
        // TextService.GetTextModel(1001).
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    /// <summary>
    /// The getters do not use the cached m_*_Idx fields. They pass the header name, plus a config
    /// id (ById) or a row position (ByIndex), and return def as the fallback. For strings def is
    /// null unless the caller supplies one.
    /// </summary>
    public string Getshow_modelById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_show_model, def);
    }

    public string Getshow_modelByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_show_model, def);
    }

    public string Getshow_iconById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_show_icon, def);
    }

    public string Getshow_iconByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_show_icon, def);
    }

    /// <summary>
    /// Reads the "exp" column and returns 0 by default.
    /// </summary>
    public int GetneedExpById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_exp, def);
    }

    public int GetneedExpByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_exp, def);
    }

    public int Getstall_booth_countById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_stall_booth_count, def);
    }

    public int Getstall_booth_countByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_stall_booth_count, def);
    }

    public int Getauction_booth_countById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_auction_booth_count, def);
    }

    public int Getauction_booth_countByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_auction_booth_count, def);
    }

    public int Getstorage_countById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_storage_count, def);
    }

    public int Getstorage_countByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_storage_count, def);
    }

    /// <summary>
    /// Reads the "intimacy_rate" column, the same data DoFillModel stores in goblin_intimacy.
    /// </summary>
    public int Getgoblin_intimacyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_intimacy_rate, def);
    }

    public int Getgoblin_intimacyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_intimacy_rate, def);
    }

    public int Getalcohol_countById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_alcohol_count, def);
    }

    public int Getalcohol_countByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_alcohol_count, def);
    }

    public int Getshop_id2ById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_shop_id2, def);
    }

    public int Getshop_id2ByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_shop_id2, def);
    }

    public int Getshop_idById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_shop_id, def);
    }

    public int Getshop_idByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_shop_id, def);
    }

    public int GetvipQualityById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_vip_Quality, def);
    }

    public int GetvipQualityByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_vip_Quality, def);
    }

    public string Getitem_listById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_item_list, def);
    }

    public string Getitem_listByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_item_list, def);
    }

    /// <summary>
    /// Reads the "id" column, so GetcfgIdById looks up a row by id and returns that row's own id
    /// value.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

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

    /// <summary>
    /// Uses the long overload with default 0, matching the Int64 read in DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}

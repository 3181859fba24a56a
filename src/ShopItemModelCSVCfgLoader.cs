/// <summary>
/// Maps a shop-item CSV sheet onto ShopItemModel objects and offers per-column readers over the
/// same sheet. DoInit turns each column name into a cached column position once. DoFillModel then
/// uses those cached positions to copy one row into a model, so DoInit must run before any row is
/// filled. The Get...ById and Get...ByIndex methods take a separate path: they pass the column name
/// itself on every call, not the cached position, so they work without any model. Text ids read
/// from the name and desc columns are turned into text models through TextService last.
/// </summary>
public class ShopItemModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These are the header names as they appear in the sheet. Several differ from the model fields
    /// they feed, for example ban_count fills oriCanBuyCount and original_price fills oriPrice, so
    /// trace a column by its constant rather than by the field name.
    /// </summary>
    public const string c_assign_item = "assign_item";
    public const string c_assign_buy_item = "assign_buy_item";
    public const string c_discount = "discount";
    public const string c_hot_sale_lv = "hot_sale_lv";
    public const string c_ban_count_list = "ban_count_list";
    /// <summary>
    /// The s_ prefixed columns feed serveBanType and serveBanCount. They are kept apart from the
    /// plain ban_type and ban_count columns, which fill banType and oriCanBuyCount.
    /// </summary>
    public const string c_s_ban_type = "s_ban_type";
    public const string c_s_ban_count = "s_ban_count";
    public const string c_itemid = "itemid";
    public const string c_itemcount = "itemcount";
    public const string c_ban_type = "ban_type";
    public const string c_ban_count = "ban_count";
    public const string c_shop_type = "shop_type";
    public const string c_shop_zone = "shop_zone";
    public const string c_currency_itemid = "currency_itemid";
    public const string c_original_price = "original_price";
    public const string c_price = "price";
    public const string c_is_new = "is_new";
    public const string c_is_sale = "is_sale";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Cached column positions, one per header constant. Each starts at -1 and keeps that value
    /// until DoInit assigns the result of GetHeaderIndex, so reading a row before DoInit passes -1
    /// to every lookup.
    /// </summary>
    public int m_assign_item_Idx = -1;
    public int m_assign_buy_item_Idx = -1;
    public int m_discount_Idx = -1;
    public int m_hot_sale_lv_Idx = -1;
    public int m_ban_count_list_Idx = -1;
    public int m_s_ban_type_Idx = -1;
    public int m_s_ban_count_Idx = -1;
    public int m_itemid_Idx = -1;
    public int m_itemcount_Idx = -1;
    public int m_ban_type_Idx = -1;
    public int m_ban_count_Idx = -1;
    public int m_shop_type_Idx = -1;
    public int m_shop_zone_Idx = -1;
    public int m_currency_itemid_Idx = -1;
    public int m_original_price_Idx = -1;
    public int m_price_Idx = -1;
    public int m_is_new_Idx = -1;
    public int m_is_sale_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Resolves every header constant against the loaded sheet once, so per-row reads can go by
    /// position instead of searching the header for each cell.
    /// </summary>
    protected override void DoInit()
    {
        // The base initialisation runs first because sheet is used right after it.
        base.DoInit();
        // Adding a column takes matching edits: a constant, an index field, an assignment here,
        // and a read in DoFillModel that uses the new field.
        m_assign_item_Idx = sheet.GetHeaderIndex(c_assign_item);
        m_assign_buy_item_Idx = sheet.GetHeaderIndex(c_assign_buy_item);
        m_discount_Idx = sheet.GetHeaderIndex(c_discount);
        m_hot_sale_lv_Idx = sheet.GetHeaderIndex(c_hot_sale_lv);
        m_ban_count_list_Idx = sheet.GetHeaderIndex(c_ban_count_list);
        m_s_ban_type_Idx = sheet.GetHeaderIndex(c_s_ban_type);
        m_s_ban_count_Idx = sheet.GetHeaderIndex(c_s_ban_count);
        m_itemid_Idx = sheet.GetHeaderIndex(c_itemid);
        m_itemcount_Idx = sheet.GetHeaderIndex(c_itemcount);
        m_ban_type_Idx = sheet.GetHeaderIndex(c_ban_type);
        m_ban_count_Idx = sheet.GetHeaderIndex(c_ban_count);
        m_shop_type_Idx = sheet.GetHeaderIndex(c_shop_type);
        m_shop_zone_Idx = sheet.GetHeaderIndex(c_shop_zone);
        m_currency_itemid_Idx = sheet.GetHeaderIndex(c_currency_itemid);
        m_original_price_Idx = sheet.GetHeaderIndex(c_original_price);
        m_price_Idx = sheet.GetHeaderIndex(c_price);
        m_is_new_Idx = sheet.GetHeaderIndex(c_is_new);
        m_is_sale_Idx = sheet.GetHeaderIndex(c_is_sale);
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
    /// Copies row number index into mb one column at a time, using the positions cached by DoInit.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base fields are filled first. Every read below passes the model's current field value as
        // its default argument, so whatever the base step or the model's initialiser left there is
        // what the helper receives as the fallback.
        base.DoFillModel(mb, index);
        // The as cast gives null when mb is not a ShopItemModel, so callers must pass that type;
        // any other model fails on the first field access below.
        ShopItemModel _tempModel = mb as ShopItemModel;
        // Boolean columns go through GetEntryItemByIndex with a bool default, while numeric
        // columns use the Int or Int64 helpers.
        _tempModel.isAssignItem = this.GetEntryItemByIndex(index, m_assign_item_Idx, _tempModel.isAssignItem);
        _tempModel.isAssignBuyItem = this.GetEntryItemByIndex(index, m_assign_buy_item_Idx, _tempModel.isAssignBuyItem);
        _tempModel.discount = GetIntEntryItemByIndex(index, m_discount_Idx, _tempModel.discount);
        _tempModel.hotSaleLV = GetIntEntryItemByIndex(index, m_hot_sale_lv_Idx, _tempModel.hotSaleLV);
        // The personal ban count list and the shop zone are kept as raw strings here; this loader
        // does no splitting.
        _tempModel.personalBanCountListStr = this.GetStringEntryItemByIndex(index, m_ban_count_list_Idx, _tempModel.personalBanCountListStr);
        _tempModel.serveBanType = GetIntEntryItemByIndex(index, m_s_ban_type_Idx, _tempModel.serveBanType);
        _tempModel.serveBanCount = GetIntEntryItemByIndex(index, m_s_ban_count_Idx, _tempModel.serveBanCount);
        _tempModel.itemId = GetIntEntryItemByIndex(index, m_itemid_Idx, _tempModel.itemId);
        _tempModel.itemCount = GetIntEntryItemByIndex(index, m_itemcount_Idx, _tempModel.itemCount);
        _tempModel.banType = GetIntEntryItemByIndex(index, m_ban_type_Idx, _tempModel.banType);
        // The ban_count column lands in oriCanBuyCount, not in a field named after the column.
        _tempModel.oriCanBuyCount = GetIntEntryItemByIndex(index, m_ban_count_Idx, _tempModel.oriCanBuyCount);
        _tempModel.shopType = GetIntEntryItemByIndex(index, m_shop_type_Idx, _tempModel.shopType);
        _tempModel.shopZoneStr = this.GetStringEntryItemByIndex(index, m_shop_zone_Idx, _tempModel.shopZoneStr);
        // currency_itemid fills currencyId and original_price fills oriPrice, next to price, which
        // comes from its own column.
        _tempModel.currencyId = GetIntEntryItemByIndex(index, m_currency_itemid_Idx, _tempModel.currencyId);
        _tempModel.oriPrice = GetIntEntryItemByIndex(index, m_original_price_Idx, _tempModel.oriPrice);
        _tempModel.price = GetIntEntryItemByIndex(index, m_price_Idx, _tempModel.price);
        _tempModel.isNew = this.GetEntryItemByIndex(index, m_is_new_Idx, _tempModel.isNew);
        _tempModel.isSale = this.GetEntryItemByIndex(index, m_is_sale_Idx, _tempModel.isSale);
        // The sheet's id column becomes cfgId. The name and desc columns are read as integer text
        // ids, not as display strings.
        _tempModel.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _tempModel.cfgId);
        _tempModel.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _tempModel.nameId);
        _tempModel.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _tempModel.descId);
        _tempModel.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, _tempModel.icon);
        _tempModel.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _tempModel.classify);
        _tempModel.level = GetIntEntryItemByIndex(index, m_level_Idx, _tempModel.level);
        // sort_weight is the only column read as a 64-bit value, matching the long returned by
        // GetsortWeightById.
        _tempModel.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _tempModel.sortWeight);
        _tempModel.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _tempModel.gotoId);
        // The text lookups come last because they depend on nameId and descId assigned above.
        // Moving these lines earlier would resolve the model's previous ids instead of this row's.
        _tempModel.nameText = TextService.GetTextModel(_tempModel.nameId);
        _tempModel.descText = TextService.GetTextModel(_tempModel.descId);
    }

    /// <summary>
    /// The ById and ByIndex readers below pass the column name, not the cached position, so they do
    /// not depend on the fields DoInit sets. The type of def fixes the type returned, and def is
    /// handed to the base helper as its default.
    /// </summary>
    public bool GetisAssignItemById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_assign_item, def);
    }
    public bool GetisAssignItemByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_assign_item, def);
    }
    public bool GetisAssignBuyItemById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_assign_buy_item, def);
    }
    public bool GetisAssignBuyItemByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_assign_buy_item, def);
    }
    public int GetdiscountById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_discount, def);
    }
    public int GetdiscountByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_discount, def);
    }
    public int GethotSaleLVById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_hot_sale_lv, def);
    }
    public int GethotSaleLVByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_hot_sale_lv, def);
    }
    public string GetpersonalBanCountListStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_ban_count_list, def);
    }
    public string GetpersonalBanCountListStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_ban_count_list, def);
    }
    public int GetserveBanTypeById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_s_ban_type, def);
    }
    public int GetserveBanTypeByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_s_ban_type, def);
    }
    public int GetserveBanCountById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_s_ban_count, def);
    }
    public int GetserveBanCountByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_s_ban_count, def);
    }
    public int GetitemIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_itemid, def);
    }
    public int GetitemIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_itemid, def);
    }
    public int GetitemCountById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_itemcount, def);
    }
    public int GetitemCountByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_itemcount, def);
    }
    public int GetbanTypeById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_ban_type, def);
    }
    public int GetbanTypeByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_ban_type, def);
    }
    /// <summary>
    /// Reads the ban_count column, the same cell that DoFillModel stores as oriCanBuyCount.
    /// </summary>
    public int GetoriCanBuyCountById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_ban_count, def);
    }
    public int GetoriCanBuyCountByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_ban_count, def);
    }
    public int GetshopTypeById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_shop_type, def);
    }
    public int GetshopTypeByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_shop_type, def);
    }
    /// <summary>
    /// Returns the unsplit shop_zone text, the same value that DoFillModel keeps in shopZoneStr.
    /// </summary>
    public string GetshopZoneStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_shop_zone, def);
    }
    public string GetshopZoneStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_shop_zone, def);
    }
    public int GetcurrencyIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_currency_itemid, def);
    }
    public int GetcurrencyIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_currency_itemid, def);
    }
    public int GetoriPriceById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_original_price, def);
    }
    public int GetoriPriceByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_original_price, def);
    }
    public int GetpriceById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_price, def);
    }
    public int GetpriceByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_price, def);
    }
    public bool GetisNewById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_is_new, def);
    }
    public bool GetisNewByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_is_new, def);
    }
    public bool GetisSaleById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_is_sale, def);
    }
    public bool GetisSaleByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_is_sale, def);
    }
    /// <summary>
    /// c_id names the sheet's id column, which DoFillModel stores as cfgId. The id parameter of the
    /// ById readers is the lookup key handed to GetEntryItem.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_level, def);
    }
    public long GetsortWeightById(int id, long def = 0)
    {
        return this.GetEntryItem(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    /// <summary>
    /// gotoId is the last column. A new column needs a matching ById and ByIndex pair here, as well
    /// as the edits in DoInit and DoFillModel.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_gotoId, def);
    }
}

/*
 * Maps the columns of a market-item CSV sheet onto PlayerMarketItemModel objects and also offers
 * direct per-cell reads. DoInit first lets the base loader run, then looks up the sheet's header
 * position for every column-name constant and caches it in the matching _Idx field. DoFillModel
 * later uses those cached positions to copy one row into a model, and it resolves the two text
 * models last from the ids it has just read. The public Get…ById and Get…ByIndex methods skip the
 * cache and pass the column-name constant straight to the base lookups. DoInit therefore has to
 * run before any model is filled.
 */
using UnityEngine;


public class PlayerMarketItemModelCSVCfgLoader : CSVModelCfgLoader
{
  /// <summary>
  /// Header names as they appear in the sheet. DoInit uses them for its lookups and every public
  /// getter uses them too, so renaming a constant changes both the cached-index path and the
  /// by-name path.
  /// </summary>
  public const string c_market_zone_name = "market_zone_name";
  public const string c_ban_type_name = "ban_type_name";
  public const string c_original_stock = "original_stock";
  public const string c_stock_type = "stock_type";
  public const string c_buy_type = "buy_type";
  public const string c_watered_limit = "watered_limit";
  public const string c_watered = "watered";
  public const string c_market_zone = "market_zone";
  public const string c_itemid = "itemid";
  public const string c_itemcount = "itemcount";
  public const string c_ban_type = "ban_type";
  /// <summary>
  /// The ban_count column is not stored under a ban name: it feeds model.oriCanBuyCount and the
  /// GetoriCanBuyCount getters.
  /// </summary>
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
  /// Cached column positions, one per constant above. Each one holds -1 until DoInit overwrites it
  /// with whatever sheet.GetHeaderIndex returns, so a model filled before DoInit would read with -1
  /// for every column.
  /// </summary>
  public int m_market_zone_name_Idx = -1;
  public int m_ban_type_name_Idx = -1;
  public int m_original_stock_Idx = -1;
  public int m_stock_type_Idx = -1;
  public int m_buy_type_Idx = -1;
  public int m_watered_limit_Idx = -1;
  public int m_watered_Idx = -1;
  public int m_market_zone_Idx = -1;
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

  protected override void DoInit()
  {
    // The base initialisation runs before any header is looked up here, so whatever the base
    // loader prepares is in place before sheet is read.
    base.DoInit();
    // One GetHeaderIndex call per constant, 27 in all. A column added to the sheet needs a
    // constant, an _Idx field, a line here and a line in DoFillModel.
    m_market_zone_name_Idx = sheet.GetHeaderIndex(c_market_zone_name);
    m_ban_type_name_Idx = sheet.GetHeaderIndex(c_ban_type_name);
    m_original_stock_Idx = sheet.GetHeaderIndex(c_original_stock);
    m_stock_type_Idx = sheet.GetHeaderIndex(c_stock_type);
    m_buy_type_Idx = sheet.GetHeaderIndex(c_buy_type);
    m_watered_limit_Idx = sheet.GetHeaderIndex(c_watered_limit);
    m_watered_Idx = sheet.GetHeaderIndex(c_watered);
    m_market_zone_Idx = sheet.GetHeaderIndex(c_market_zone);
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

  protected override void DoFillModel(ModelBase mb, int index)
  {
    // Base fields are filled first, then mb is cast. The explicit cast throws InvalidCastException
    // if a model of another type is passed in.
    base.DoFillModel(mb, index);
    // Each read below hands in the model's current value of the field as its last argument, the
    // same fallback slot that the public getters call def.
    PlayerMarketItemModel model = (PlayerMarketItemModel)mb;
    // NameId (capital N, from market_zone_name) and nameId (from the name column, further down)
    // are two separate fields that differ only in case.
    model.NameId = GetIntEntryItemByIndex(index, m_market_zone_name_Idx, model.NameId);
    model.bTypeNameId = GetIntEntryItemByIndex(index, m_ban_type_name_Idx, model.bTypeNameId);
    model.originStock = GetIntEntryItemByIndex(index, m_original_stock_Idx, model.originStock);
    model.stockType = GetIntEntryItemByIndex(index, m_stock_type_Idx, model.stockType);
    model.buyType = GetIntEntryItemByIndex(index, m_buy_type_Idx, model.buyType);
    model.wateredLimit = GetIntEntryItemByIndex(index, m_watered_limit_Idx, model.wateredLimit);
    model.watered = GetIntEntryItemByIndex(index, m_watered_Idx, model.watered);
    model.marketZone = GetIntEntryItemByIndex(index, m_market_zone_Idx, model.marketZone);
    model.itemId = GetIntEntryItemByIndex(index, m_itemid_Idx, model.itemId);
    model.itemCount = GetIntEntryItemByIndex(index, m_itemcount_Idx, model.itemCount);
    model.banType = GetIntEntryItemByIndex(index, m_ban_type_Idx, model.banType);
    // The ban_count column lands in oriCanBuyCount.
    model.oriCanBuyCount = GetIntEntryItemByIndex(index, m_ban_count_Idx, model.oriCanBuyCount);
    model.shopType = GetIntEntryItemByIndex(index, m_shop_type_Idx, model.shopType);
    // shop_zone is kept as its raw string in shopZoneStr. No parsing happens in this loader.
    model.shopZoneStr = GetStringEntryItemByIndex<string>(index, m_shop_zone_Idx, model.shopZoneStr);
    model.currencyId = GetIntEntryItemByIndex(index, m_currency_itemid_Idx, model.currencyId);
    model.oriPrice = GetIntEntryItemByIndex(index, m_original_price_Idx, model.oriPrice);
    model.price = GetIntEntryItemByIndex(index, m_price_Idx, model.price);
    // The flags are read through the generic typed reader with bool, not through an int reader.
    model.isNew = GetEntryItemByIndex<bool>(index, m_is_new_Idx, model.isNew);
    model.isSale = GetEntryItemByIndex<bool>(index, m_is_sale_Idx, model.isSale);
    model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
    model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
    model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
    model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
    model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
    model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
    // sort_weight is read as a 64-bit value, which matches the long return type of the sort-weight
    // getters.
    model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
    model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
    // This has to stay after the nameId and descId reads: it resolves text from the ids just taken
    // from this row, and moving it earlier would look up the model's previous ids.
    model.nameText = TextService.GetTextModel(model.nameId);
    model.descText = TextService.GetTextModel(model.descId);
  }
  /// <summary>
  /// Unlike DoFillModel, these getters find the column by its header name on every call rather than
  /// through the cached _Idx fields. ById versions key on a record id and ByIndex versions on a row
  /// index, and def is handed to the base lookup unchanged.
  /// </summary>
  public int GetNameIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_market_zone_name, def);
  }
  public int GetNameIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_market_zone_name, def);
  }
  /// <summary>
  /// Reads ban_type_name, not ban_type; the ban-type getters further down read the other column.
  /// </summary>
  public int GetbTypeNameIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_ban_type_name, def);
  }
  public int GetbTypeNameIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_ban_type_name, def);
  }
  public int GetoriginStockById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_original_stock, def);
  }
  public int GetoriginStockByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_original_stock, def);
  }
  public int GetstockTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_stock_type, def);
  }
  public int GetstockTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_stock_type, def);
  }
  public int GetbuyTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_buy_type, def);
  }
  public int GetbuyTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_buy_type, def);
  }
  public int GetwateredLimitById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_watered_limit, def);
  }
  public int GetwateredLimitByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_watered_limit, def);
  }
  public int GetwateredById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_watered, def);
  }
  public int GetwateredByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_watered, def);
  }
  public int GetmarketZoneById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_market_zone, def);
  }
  public int GetmarketZoneByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_market_zone, def);
  }
  public int GetitemIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_itemid, def);
  }
  public int GetitemIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_itemid, def);
  }
  public int GetitemCountById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_itemcount, def);
  }
  public int GetitemCountByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_itemcount, def);
  }
  public int GetbanTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_ban_type, def);
  }
  public int GetbanTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_ban_type, def);
  }
  /// <summary>
  /// Reads the ban_count column, the same one that DoFillModel stores in oriCanBuyCount.
  /// </summary>
  public int GetoriCanBuyCountById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_ban_count, def);
  }
  public int GetoriCanBuyCountByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_ban_count, def);
  }
  public int GetshopTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_shop_type, def);
  }
  public int GetshopTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_shop_type, def);
  }
  /// <summary>
  /// The string getters default def to null, while the int getters default it to 0.
  /// </summary>
  public string GetshopZoneStrById(int id, string def = null)
  {
    return GetEntryItem<string>(id, c_shop_zone, def);
  }
  public string GetshopZoneStrByIndex(int idx, string def = null)
  {
    return GetEntryItemByIndex<string>(idx, c_shop_zone, def);
  }
  public int GetcurrencyIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_currency_itemid, def);
  }
  public int GetcurrencyIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_currency_itemid, def);
  }
  public int GetoriPriceById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_original_price, def);
  }
  public int GetoriPriceByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_original_price, def);
  }
  public int GetpriceById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_price, def);
  }
  public int GetpriceByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_price, def);
  }
  /// <summary>
  /// Boolean getters default def to false.
  /// </summary>
  public bool GetisNewById(int id, bool def = false)
  {
    return GetEntryItem<bool>(id, c_is_new, def);
  }
  public bool GetisNewByIndex(int idx, bool def = false)
  {
    return GetEntryItemByIndex<bool>(idx, c_is_new, def);
  }
  public bool GetisSaleById(int id, bool def = false)
  {
    return GetEntryItem<bool>(id, c_is_sale, def);
  }
  public bool GetisSaleByIndex(int idx, bool def = false)
  {
    return GetEntryItemByIndex<bool>(idx, c_is_sale, def);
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
  /// Lower-case nameId reads the name column. GetNameIdById above reads market_zone_name, so the
  /// two names differ only in the case of one letter.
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
  /// <summary>
  /// Long-typed to match the Int64 read in DoFillModel. A narrower type here would disagree with
  /// the value stored on the model.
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

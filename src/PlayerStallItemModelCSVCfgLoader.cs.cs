/*
 * Maps each row of a stall item sheet onto a PlayerStallItemModel in two stages. First, DoInit
 * resolves every header constant to a column position once. Then DoFillModel reads a row through
 * those positions and afterwards resolves the name and description text. Depending on the column,
 * values are read as int, long, string or bool. The GetXById and GetXByIndex pairs read one cell
 * by header name, independent of the cached positions, and pass the caller's def to the base
 * lookup.
 */
using UnityEngine;

public class PlayerStallItemModelCSVCfgLoader : CSVModelCfgLoader
{
        /// <summary>
        /// These are the header texts as they appear in the sheet, and several differ from the
        /// fields they fill. ban_count fills oriCanBuyCount, shop_zone fills shopZoneStr,
        /// currency_itemid fills currencyId and original_price fills oriPrice.
        /// </summary>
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
        /// These are the column positions cached by DoInit. They hold -1 only until DoInit runs,
        /// and DoFillModel reads through them, so DoInit has to come first.
        /// </summary>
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
        /// The base setup runs first, then one header lookup per column. Columns are matched by
        /// header text, so their order in the sheet does not matter.
        /// </summary>
        protected override void DoInit()
	{
		base.DoInit();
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
        /// Fills mb from the row at index. mb has to be a PlayerStallItemModel, because the as cast
        /// yields null otherwise and the first assignment would throw. Every read passes the
        /// field's current value as its last argument, after the base fill has run.
        /// </summary>
        protected override void DoFillModel(ModelBase mb, int index)
        {
		base.DoFillModel(mb, index);
		PlayerStallItemModel model = mb as PlayerStallItemModel;
                model.itemId = GetIntEntryItemByIndex(index, m_itemid_Idx, model.itemId);
                model.itemCount = GetIntEntryItemByIndex(index, m_itemcount_Idx, model.itemCount);
                model.banType = GetIntEntryItemByIndex(index, m_ban_type_Idx, model.banType);
                // The ban_count column is stored in oriCanBuyCount.
                model.oriCanBuyCount = GetIntEntryItemByIndex(index, m_ban_count_Idx, model.oriCanBuyCount);
                model.shopType = GetIntEntryItemByIndex(index, m_shop_type_Idx, model.shopType);
                // shop_zone is kept as a raw string; no parsing is done here. The stall sheet's
                // zone column, by contrast, is read as an int.
                model.shopZoneStr = this.GetStringEntryItemByIndex<string>(index, m_shop_zone_Idx, model.shopZoneStr);
                model.currencyId = GetIntEntryItemByIndex(index, m_currency_itemid_Idx, model.currencyId);
                model.oriPrice = GetIntEntryItemByIndex(index, m_original_price_Idx, model.oriPrice);
                model.price = GetIntEntryItemByIndex(index, m_price_Idx, model.price);
                // The two flags go through the generic reader with bool and the cached column
                // position. This is a different overload from the getters' calls, which name the
                // column by header text.
                model.isNew = this.GetEntryItemByIndex<bool>(index, m_is_new_Idx, model.isNew);
                model.isSale = this.GetEntryItemByIndex<bool>(index, m_is_sale_Idx, model.isSale);
                model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
                model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
                model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
                model.icon = this.GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
                model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
                model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
                // sort_weight is read as Int64 to fit the long sortWeight field.
                model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
                model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);


                // The text lookups come after the nameId and descId reads, so they use this row's
                // ids rather than the model's earlier values.
                model.nameText = TextService.GetTextModel(model.nameId);
                model.descText = TextService.GetTextModel(model.descId);
	}
        /// <summary>
        /// Each ById getter passes an id to GetEntryItem, and each ByIndex getter passes a row
        /// position to GetEntryItemByIndex. Both name the column by its header constant and pass
        /// def through.
        /// </summary>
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
        /// This pair is named after the model field but reads the ban_count column.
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
        /// The shopZoneStr getters return the raw shop_zone string cell, with null as the default.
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

        /// <summary>
        /// The oriPrice getters read original_price, while the price getters below read the
        /// separate price column.
        /// </summary>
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
        /// The flag getters read is_new and is_sale as bool, with false as the default.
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

        /// <summary>
        /// The cfgId getters read the sheet's id column.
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
        /// These getters use a long value and a long default, matching the Int64 read in
        /// DoFillModel.
        /// </summary>
        public long GetsortWeightById(int id, long def = 0L)
        {
            return GetEntryItem<long>(id, c_sort_weight, def);
        }

        public long GetsortWeightByIndex(int idx, long def = 0L)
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

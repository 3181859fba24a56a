/// <summary>
/// Loads MarketAuctionCfgModel objects from a CSV sheet through the lite loader base. DoInit looks
/// up and caches eleven column positions. DoFillModel copies one row into the model using those
/// positions, then turns the name and description ids into text models through TextService. The
/// getters read one column at a time by header name. It shares the id, name, desc, icon, classify
/// and level columns with the other auction loaders, adds item, sub-type, used-item and price
/// columns, and has no sort_weight or gotoId column.
/// </summary>
public class MarketAuctionCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
    {
        /// <summary>
        /// The header is itemid with no separator, while the model field is itemId and other
        /// multi-word headers such as sub_type use underscores. Any edit must match the sheet's
        /// exact spelling.
        /// </summary>
        public const string c_itemid = "itemid";
        public const string c_sub_type = "sub_type";
        public const string c_use_item_id = "use_item_id";
        public const string c_max_price = "max_price";
        public const string c_min_price = "min_price";
        public const string c_id = "id";
        public const string c_name = "name";
        public const string c_desc = "desc";
        public const string c_icon = "icon";
        public const string c_classify = "classify";
        public const string c_level = "level";

        /// <summary>
        /// Positions set by DoInit. Each stays -1 until then.
        /// </summary>
        public int m_itemid_Idx = -1;
        public int m_sub_type_Idx = -1;
        public int m_use_item_id_Idx = -1;
        public int m_max_price_Idx = -1;
        public int m_min_price_Idx = -1;
        public int m_id_Idx = -1;
        public int m_name_Idx = -1;
        public int m_desc_Idx = -1;
        public int m_icon_Idx = -1;
        public int m_classify_Idx = -1;
        public int m_level_Idx = -1;

        protected override void DoInit()
        {
            base.DoInit();
            m_itemid_Idx = sheet.GetHeaderIndex(c_itemid);
            m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
            m_use_item_id_Idx = sheet.GetHeaderIndex(c_use_item_id);
            m_max_price_Idx = sheet.GetHeaderIndex(c_max_price);
            m_min_price_Idx = sheet.GetHeaderIndex(c_min_price);
            m_id_Idx = sheet.GetHeaderIndex(c_id);
            m_name_Idx = sheet.GetHeaderIndex(c_name);
            m_desc_Idx = sheet.GetHeaderIndex(c_desc);
            m_icon_Idx = sheet.GetHeaderIndex(c_icon);
            m_classify_Idx = sheet.GetHeaderIndex(c_classify);
            m_level_Idx = sheet.GetHeaderIndex(c_level);
        }

        /// <summary>
        /// For the given row, reads each cell at its cached position and passes the model's current
        /// field value as the fallback argument. It then derives the two text models from the ids
        /// it has just read.
        /// </summary>
        protected override void DoFillModel(LiteModelBase mb, int index)
        {
            base.DoFillModel(mb, index);
            // Throws InvalidCastException if mb is any other LiteModelBase subtype.
            MarketAuctionCfgModel m = (MarketAuctionCfgModel)mb;
            m.itemId = GetIntEntryItemByIndex(index, m_itemid_Idx, m.itemId);
            m.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, m.subType);
            m.useItemId = GetIntEntryItemByIndex(index, m_use_item_id_Idx, m.useItemId);
            // max_price and min_price are separate int columns, and each falls back to its own
            // current model value.
            m.maxPrice = GetIntEntryItemByIndex(index, m_max_price_Idx, m.maxPrice);
            m.minPrice = GetIntEntryItemByIndex(index, m_min_price_Idx, m.minPrice);
            // The id column fills cfgId, and the name and desc columns fill the integer fields
            // nameId and descId, not display strings.
            m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
            m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
            m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
            m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
            m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
            m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
            // This must run after nameId and descId are assigned above. Otherwise TextService
            // would resolve the ids the model held before this row.
            m.nameText = TextService.GetTextModel(m.nameId);
            m.descText = TextService.GetTextModel(m.descId);
        }

        #region predefined getters.

        /// <summary>
        /// Every getter names its column through the header constant rather than a cached index
        /// field. ById takes a row id, ByIndex takes a row position, and def defaults to 0 for the
        /// int columns.
        /// </summary>
        public int GetitemIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_itemid, def);
        }

        public int GetitemIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_itemid, def);
        }

        public int GetsubTypeById(int id, int def = 0)
        {
            return GetEntryItem(id, c_sub_type, def);
        }

        public int GetsubTypeByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_sub_type, def);
        }

        public int GetuseItemIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_use_item_id, def);
        }

        public int GetuseItemIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_use_item_id, def);
        }

        public int GetmaxPriceById(int id, int def = 0)
        {
            return GetEntryItem(id, c_max_price, def);
        }

        public int GetmaxPriceByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_max_price, def);
        }

        public int GetminPriceById(int id, int def = 0)
        {
            return GetEntryItem(id, c_min_price, def);
        }

        public int GetminPriceByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_min_price, def);
        }

        /// <summary>
        /// Reads the id column, but is named after the model field cfgId.
        /// </summary>
        public int GetcfgIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_id, def);
        }

        public int GetcfgIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_id, def);
        }

        public int GetnameIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_name, def);
        }

        public int GetnameIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_name, def);
        }

        public int GetdescIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_desc, def);
        }

        public int GetdescIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_desc, def);
        }

        /// <summary>
        /// The icon getters are the only string-typed ones here, and def defaults to null.
        /// </summary>
        public string GeticonById(int id, string def = null)
        {
            return GetEntryItem(id, c_icon, def);
        }

        public string GeticonByIndex(int idx, string def = null)
        {
            return GetEntryItemByIndex(idx, c_icon, def);
        }

        public int GetclassifyById(int id, int def = 0)
        {
            return GetEntryItem(id, c_classify, def);
        }

        public int GetclassifyByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_classify, def);
        }

        public int GetlevelById(int id, int def = 0)
        {
            return GetEntryItem(id, c_level, def);
        }

        public int GetlevelByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_level, def);
        }

        #endregion
    }

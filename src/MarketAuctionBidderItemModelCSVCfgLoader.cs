/// <summary>
/// Loads MarketAuctionBidderItemModel objects from a CSV sheet through CSVModelCfgLoader, so it
/// works with ModelBase rather than the lite model type. DoInit caches the position of each of the
/// eight header columns. DoFillModel copies one row into a model at those positions, then resolves
/// the name and description ids into text models through TextService. The getters read one column
/// at a time by its header name.
/// </summary>
public class MarketAuctionBidderItemModelCSVCfgLoader : CSVModelCfgLoader
    {
        public const string c_id = "id";
        public const string c_name = "name";
        public const string c_desc = "desc";
        public const string c_icon = "icon";
        public const string c_classify = "classify";
        public const string c_level = "level";
        public const string c_sort_weight = "sort_weight";
        public const string c_gotoId = "gotoId";

        /// <summary>
        /// Cached column positions. Each is -1 until DoInit assigns it from the sheet's header
        /// lookup, and DoFillModel reads cells through them.
        /// </summary>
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
            base.DoFillModel(mb, index);
            // Throws InvalidCastException for any ModelBase subtype other than
            // MarketAuctionBidderItemModel.
            MarketAuctionBidderItemModel m = (MarketAuctionBidderItemModel)mb;
            // The id, name and desc columns fill the id fields cfgId, nameId and descId. Each read
            // passes the field's current value as the fallback argument.
            m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
            m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
            m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
            m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
            m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
            m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
            // sort_weight is the only 64-bit column: it is read with the Int64 getter and exposed
            // as long below.
            m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
            m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
            // These lookups must stay after the nameId and descId assignments above. Moved
            // earlier, they would resolve the ids the model held before this row was read.
            m.nameText = TextService.GetTextModel(m.nameId);
            m.descText = TextService.GetTextModel(m.descId);
        }

        #region predefined getters.

        /// <summary>
        /// Each getter names its column with the header constant, not the cached index field. It
        /// takes a row id here, or a row position in the ByIndex form. def defaults to 0, or to
        /// null for the icon getters.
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

        public long GetsortWeightById(int id, long def = 0)
        {
            return GetEntryItem(id, c_sort_weight, def);
        }

        public long GetsortWeightByIndex(int idx, long def = 0)
        {
            return GetEntryItemByIndex(idx, c_sort_weight, def);
        }

        public int GetgotoIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_gotoId, def);
        }

        public int GetgotoIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_gotoId, def);
        }

        #endregion
    }

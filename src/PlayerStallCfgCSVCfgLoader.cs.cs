/*
 * Maps the columns of a stall configuration sheet onto PlayerStallCfg models. DoInit runs the base
 * setup and then resolves each header-name constant to a position in the sheet, caching it in the
 * matching _Idx field. DoFillModel later reads one row through those cached positions, copies it
 * into a model, and then looks up the display text for the row's name and description ids. The
 * public GetXById and GetXByIndex pairs read single cells by header name instead, so they work
 * without the cached positions. DoInit therefore has to run before any model is filled, but the
 * getters do not depend on that order.
 */
using UnityEngine;

public class PlayerStallCfgCSVCfgLoader : CSVModelCfgLoader
{
        /// <summary>
        /// These are the header texts exactly as they must appear in the sheet. Several differ from
        /// the model fields they fill, for example stall_type fills stallTypeIdx and original_price
        /// fills originPrice, so search by header here and by field name in DoFillModel.
        /// </summary>
        public const string c_stall_type = "stall_type";
        public const string c_stall_zone = "stall_zone";
        public const string c_stall_zone_name_textid = "stall_zone_name_textid";
        public const string c_stall_subzone = "stall_subzone";
        public const string c_stall_subzone_name_textid = "stall_subzone_name_textid";
        /// <summary>
        /// The four screening_condition/conditionN_text header pairs are numbered 1 to 4 here. The
        /// fields they fill use descriptive names instead; DoFillModel and the getters show the
        /// pairing.
        /// </summary>
        public const string c_screening_condition1 = "screening_condition1";
        public const string c_condition1_text = "condition1_text";
        public const string c_screening_condition2 = "screening_condition2";
        public const string c_condition2_text = "condition2_text";
        public const string c_screening_condition3 = "screening_condition3";
        public const string c_condition3_text = "condition3_text";
        public const string c_screening_condition4 = "screening_condition4";
        public const string c_condition4_text = "condition4_text";
        public const string c_itemid = "itemid";
        public const string c_single_fluctuate = "single_fluctuate";
        public const string c_min_fluctuate = "min_fluctuate";
        public const string c_max_fluctuate = "max_fluctuate";
        public const string c_original_price = "original_price";
        public const string c_id = "id";
        public const string c_name = "name";
        public const string c_desc = "desc";
        public const string c_icon = "icon";
        public const string c_classify = "classify";
        public const string c_level = "level";
        public const string c_sort_weight = "sort_weight";
        public const string c_gotoId = "gotoId";
        /// <summary>
        /// These hold the cached column positions, one for each header constant above. -1 is only
        /// the value held before DoInit runs. DoInit overwrites every one of them with the result
        /// of GetHeaderIndex, and DoFillModel reads cells through them, so filling a model before
        /// DoInit would pass -1 as a column.
        /// </summary>
        public int m_stall_type_Idx = -1;
        public int m_stall_zone_Idx = -1;
        public int m_stall_zone_name_textid_Idx = -1;
        public int m_stall_subzone_Idx = -1;
        public int m_stall_subzone_name_textid_Idx = -1;
        public int m_screening_condition1_Idx = -1;
        public int m_condition1_text_Idx = -1;
        public int m_screening_condition2_Idx = -1;
        public int m_condition2_text_Idx = -1;
        public int m_screening_condition3_Idx = -1;
        public int m_condition3_text_Idx = -1;
        public int m_screening_condition4_Idx = -1;
        public int m_condition4_text_Idx = -1;
        public int m_itemid_Idx = -1;
        public int m_single_fluctuate_Idx = -1;
        public int m_min_fluctuate_Idx = -1;
        public int m_max_fluctuate_Idx = -1;
        public int m_original_price_Idx = -1;
        public int m_id_Idx = -1;
        public int m_name_Idx = -1;
        public int m_desc_Idx = -1;
        public int m_icon_Idx = -1;
        public int m_classify_Idx = -1;
        public int m_level_Idx = -1;
        public int m_sort_weight_Idx = -1;
        public int m_gotoId_Idx = -1;

        /// <summary>
        /// The base initialisation runs before any header lookup, so whatever it prepares is in
        /// place when sheet is queried below.
        /// </summary>
        protected override void DoInit()
	{
		base.DoInit();
                // Each column is resolved once, by its header text rather than its position. A
                // sheet whose columns are reordered still maps correctly as long as the header
                // texts match the constants.
                m_stall_type_Idx = sheet.GetHeaderIndex(c_stall_type);
                m_stall_zone_Idx = sheet.GetHeaderIndex(c_stall_zone);
                m_stall_zone_name_textid_Idx = sheet.GetHeaderIndex(c_stall_zone_name_textid);
                m_stall_subzone_Idx = sheet.GetHeaderIndex(c_stall_subzone);
                m_stall_subzone_name_textid_Idx = sheet.GetHeaderIndex(c_stall_subzone_name_textid);
                m_screening_condition1_Idx = sheet.GetHeaderIndex(c_screening_condition1);
                m_condition1_text_Idx = sheet.GetHeaderIndex(c_condition1_text);
                m_screening_condition2_Idx = sheet.GetHeaderIndex(c_screening_condition2);
                m_condition2_text_Idx = sheet.GetHeaderIndex(c_condition2_text);
                m_screening_condition3_Idx = sheet.GetHeaderIndex(c_screening_condition3);
                m_condition3_text_Idx = sheet.GetHeaderIndex(c_condition3_text);
                m_screening_condition4_Idx = sheet.GetHeaderIndex(c_screening_condition4);
                m_condition4_text_Idx = sheet.GetHeaderIndex(c_condition4_text);
                m_itemid_Idx = sheet.GetHeaderIndex(c_itemid);
                m_single_fluctuate_Idx = sheet.GetHeaderIndex(c_single_fluctuate);
                m_min_fluctuate_Idx = sheet.GetHeaderIndex(c_min_fluctuate);
                m_max_fluctuate_Idx = sheet.GetHeaderIndex(c_max_fluctuate);
                m_original_price_Idx = sheet.GetHeaderIndex(c_original_price);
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
        /// Copies the row at index into mb. mb must be a PlayerStallCfg: the as cast yields null
        /// for any other type, and the first assignment below would then throw a
        /// NullReferenceException. Each read passes the model's current field value as the last
        /// argument, in the position where the getters pass their def.
        /// </summary>
        protected override void DoFillModel(ModelBase mb, int index)
        {
		// The base fill runs first, so anything it sets on the model is already there when those
		// field values are handed to the reads below.
		base.DoFillModel(mb, index);
		PlayerStallCfg model = mb as PlayerStallCfg;
                // The stall_type column lands in stallTypeIdx.
                model.stallTypeIdx = GetIntEntryItemByIndex(index, m_stall_type_Idx, model.stallTypeIdx);
                model.stallZone = GetIntEntryItemByIndex(index, m_stall_zone_Idx, model.stallZone);
                model.stallZoneNameTextId = GetIntEntryItemByIndex(index, m_stall_zone_name_textid_Idx, model.stallZoneNameTextId);
                model.stallSubZone = GetIntEntryItemByIndex(index, m_stall_subzone_Idx, model.stallSubZone);
                model.stallSubZoneNameTextId = GetIntEntryItemByIndex(index, m_stall_subzone_name_textid_Idx, model.stallSubZoneNameTextId);
                // The screening conditions are stored under descriptive names. Condition 1 fills
                // levelCond, condition 2 fills classifyCond, condition 3 fills subClassifyCond and
                // condition 4 fills colorCond. The text ids are shifted: condition2_text feeds
                // classifyCond1TextId and condition3_text feeds classifyCond2TextId.
                model.levelCond = GetIntEntryItemByIndex(index, m_screening_condition1_Idx, model.levelCond);
                model.levelCondTextId = GetIntEntryItemByIndex(index, m_condition1_text_Idx, model.levelCondTextId);
                model.classifyCond = GetIntEntryItemByIndex(index, m_screening_condition2_Idx, model.classifyCond);
                model.classifyCond1TextId = GetIntEntryItemByIndex(index, m_condition2_text_Idx, model.classifyCond1TextId);
                model.subClassifyCond = GetIntEntryItemByIndex(index, m_screening_condition3_Idx, model.subClassifyCond);
                model.classifyCond2TextId = GetIntEntryItemByIndex(index, m_condition3_text_Idx, model.classifyCond2TextId);
                model.colorCond = GetIntEntryItemByIndex(index, m_screening_condition4_Idx, model.colorCond);
                model.colorCondTextId = GetIntEntryItemByIndex(index, m_condition4_text_Idx, model.colorCondTextId);
                // itemid, the three fluctuate columns and original_price are all read as plain
                // 32-bit ints. originPrice is named differently from its header.
                model.itemId = GetIntEntryItemByIndex(index, m_itemid_Idx, model.itemId);
                model.singleFluctuate = GetIntEntryItemByIndex(index, m_single_fluctuate_Idx, model.singleFluctuate);
                model.minFluctuate = GetIntEntryItemByIndex(index, m_min_fluctuate_Idx, model.minFluctuate);
                model.maxFluctuate = GetIntEntryItemByIndex(index, m_max_fluctuate_Idx, model.maxFluctuate);
                model.originPrice = GetIntEntryItemByIndex(index, m_original_price_Idx, model.originPrice);
                // The sheet's id column is stored as cfgId on the model.
                model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
                model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
                model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
                // icon is the only string column in this sheet. It goes through the generic string
                // reader rather than the int reader.
                model.icon = this.GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
                model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
                model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
                // sort_weight is read as a 64-bit value to match the long sortWeight field and the
                // long-returning getters further down. Every other numeric column here is 32-bit.
                model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
                model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);


                // The text models are resolved only after nameId and descId have been assigned
                // above. Moving these two lines earlier would look up the ids the model held
                // before this row was read.
                model.nameText = TextService.GetTextModel(model.nameId);
                model.descText = TextService.GetTextModel(model.descId);
	}
        /// <summary>
        /// The getters come in pairs. The ById form passes an id to GetEntryItem, and the ByIndex
        /// form passes a row position to GetEntryItemByIndex. Both name the column by its header
        /// constant rather than the cached _Idx field, and both hand def to the base lookup.
        /// </summary>
        public int GetstallTypeIdxById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_stall_type, def);
        }

        public int GetstallTypeIdxByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_stall_type, def);
        }

        public int GetstallZoneById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_stall_zone, def);
        }

        public int GetstallZoneByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_stall_zone, def);
        }

        public int GetstallZoneNameTextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_stall_zone_name_textid, def);
        }

        public int GetstallZoneNameTextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_stall_zone_name_textid, def);
        }

        public int GetstallSubZoneById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_stall_subzone, def);
        }

        public int GetstallSubZoneByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_stall_subzone, def);
        }

        public int GetstallSubZoneNameTextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_stall_subzone_name_textid, def);
        }

        public int GetstallSubZoneNameTextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_stall_subzone_name_textid, def);
        }

        /// <summary>
        /// The levelCond getters read screening_condition1, the same column DoFillModel uses for
        /// levelCond.
        /// </summary>
        public int GetlevelCondById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_screening_condition1, def);
        }

        public int GetlevelCondByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_screening_condition1, def);
        }

        public int GetlevelCondTextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_condition1_text, def);
        }

        public int GetlevelCondTextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_condition1_text, def);
        }

        /// <summary>
        /// The classifyCond getters read screening_condition2.
        /// </summary>
        public int GetclassifyCondById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_screening_condition2, def);
        }

        public int GetclassifyCondByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_screening_condition2, def);
        }

        /// <summary>
        /// The classifyCond1TextId getters read condition2_text, and the classifyCond2TextId
        /// getters further down read condition3_text. This is the same shifted pairing DoFillModel
        /// uses.
        /// </summary>
        public int GetclassifyCond1TextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_condition2_text, def);
        }

        public int GetclassifyCond1TextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_condition2_text, def);
        }

        /// <summary>
        /// The subClassifyCond getters read screening_condition3.
        /// </summary>
        public int GetsubClassifyCondById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_screening_condition3, def);
        }

        public int GetsubClassifyCondByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_screening_condition3, def);
        }

        public int GetclassifyCond2TextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_condition3_text, def);
        }

        public int GetclassifyCond2TextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_condition3_text, def);
        }

        /// <summary>
        /// The colorCond getters read screening_condition4, and the colorCondTextId pair below
        /// reads condition4_text.
        /// </summary>
        public int GetcolorCondById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_screening_condition4, def);
        }

        public int GetcolorCondByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_screening_condition4, def);
        }

        public int GetcolorCondTextIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_condition4_text, def);
        }

        public int GetcolorCondTextIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_condition4_text, def);
        }

        public int GetitemIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_itemid, def);
        }

        public int GetitemIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_itemid, def);
        }

        public int GetsingleFluctuateById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_single_fluctuate, def);
        }

        public int GetsingleFluctuateByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_single_fluctuate, def);
        }

        public int GetminFluctuateById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_min_fluctuate, def);
        }

        public int GetminFluctuateByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_min_fluctuate, def);
        }

        public int GetmaxFluctuateById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_max_fluctuate, def);
        }

        public int GetmaxFluctuateByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_max_fluctuate, def);
        }

        /// <summary>
        /// The originPrice getters read the original_price column.
        /// </summary>
        public int GetoriginPriceById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_original_price, def);
        }

        public int GetoriginPriceByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_original_price, def);
        }

        /// <summary>
        /// The cfgId getters read the sheet's id column. GetcfgIdById returns the id cell of
        /// whatever row GetEntryItem selects for the id it is given.
        /// </summary>
        public int GetcfgIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_id, def);
        }

        public int GetcfgIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_id, def);
        }

        /// <summary>
        /// The nameId and descId getters return the raw text ids. Unlike DoFillModel, they do not
        /// resolve them through TextService.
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

        /// <summary>
        /// The icon pair is the only string pair in this loader, and its default is null rather
        /// than 0.
        /// </summary>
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
        /// The sortWeight getters use long for both the value and the default, matching the Int64
        /// read in DoFillModel.
        /// </summary>
        public long GetsortWeightById(int id, long def = 0L)
        {
            return GetEntryItem<long>(id, c_sort_weight, def);
        }

        public long GetsortWeightByIndex(int idx, long def = 0L)
        {
            return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
        }

        /// <summary>
        /// The gotoId getters read the gotoId column as an int with a default of 0.
        /// </summary>
        public int GetgotoIdById(int id, int def = 0)
        {
            return GetEntryItem<int>(id, c_gotoId, def);
        }

        public int GetgotoIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex<int>(idx, c_gotoId, def);
        }
}

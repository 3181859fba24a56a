/*
 * Copies rows of a CSV sheet into PlayerBuffModel objects and exposes per-column reads. DoInit
 * runs the base setup, then looks up each column's position in the sheet header once and caches it
 * in the m_*_Idx fields. DoFillModel reads one row through those cached positions, then resolves
 * name and description text from the ids it has just read. The Get*ById and Get*ByIndex pairs read
 * one cell at a time by column name and take a caller-supplied default.
 */
using UnityEngine;
using System.Xml.Serialization;

public class PlayerBuffModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Column header names; DoInit and the getter pairs both refer to these, so a renamed sheet
    /// column only needs its constant changed.
    /// </summary>
    public const string c_effect_type = "effect_type";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Cached column positions, -1 until DoInit assigns them from the header.
    /// </summary>
    public int m_effect_type_Idx = -1;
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

		m_effect_type_Idx = sheet.GetHeaderIndex(c_effect_type);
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
        // A direct cast, so passing any other model type throws InvalidCastException.
        PlayerBuffModel model = (PlayerBuffModel)mb;

        // Each read passes the model's current field value as the default argument, so values
        // already set by base.DoFillModel or the model itself are what the helper receives as
        // fallback.
        model.effectType = GetIntEntryItemByIndex(index, m_effect_type_Idx, model.effectType);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as a 64-bit value, matching the long return type of its getters
        // below.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);


		// These must stay after the nameId and descId reads above; moved earlier, they would
		// resolve text for the model's previous ids.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
    }

	/// <summary>
	/// ById takes a row id and ByIndex a row position; both go through the column-name constant
	/// rather than the cached m_*_Idx field.
	/// </summary>
	public int GeteffectTypeById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_effect_type, def);
    }

    public int GeteffectTypeByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_effect_type, def);
    }
	public int GetcfgIdById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
	public int GetnameIdById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }
	public int GetdescIdById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }

    public int GetdescIdByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }
	/// <summary>
	/// String columns default to null rather than an empty string when the caller gives no default.
	/// </summary>
	public string GeticonById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }
	public int GetclassifyById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    public int GetclassifyByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }
	public int GetlevelById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }

    public int GetlevelByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }
	public long GetsortWeightById (int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex (int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
	public int GetgotoIdById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}

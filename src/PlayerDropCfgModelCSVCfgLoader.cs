/*
 * Copies rows of a CSV sheet into PlayerDropCfgModel objects and exposes per-column reads. It has
 * the same columns as the buff loader plus drop_rate and item_list. DoInit first runs the base
 * setup, then caches each header position. DoFillModel reads one row through those positions and
 * then looks up the name and description text for the ids it read. The getter pairs read single
 * cells by column name with a caller-supplied default.
 */
using UnityEngine;
using System.Xml.Serialization;

public class PlayerDropCfgModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The drop_rate column fills the model's maxRate field and is exposed as GetmaxRate*, so the
    /// sheet name and the code name differ.
    /// </summary>
    public const string c_drop_rate = "drop_rate";
    /// <summary>
    /// item_list is kept as a raw string in itemListStr; nothing in this loader splits or converts
    /// it.
    /// </summary>
    public const string c_item_list = "item_list";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Cached column positions, -1 until DoInit looks them up in the header.
    /// </summary>
    public int m_drop_rate_Idx = -1;
    public int m_item_list_Idx = -1;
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

		// Each header position is resolved once here so that DoFillModel does not search the
		// header for every row.
		m_drop_rate_Idx = sheet.GetHeaderIndex(c_drop_rate);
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

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // A direct cast, so any model that is not a PlayerDropCfgModel throws
        // InvalidCastException.
        PlayerDropCfgModel model = (PlayerDropCfgModel)mb;

        // Every read passes the model's current value as the default argument, including values
        // set by base.DoFillModel just above.
        model.maxRate = GetIntEntryItemByIndex(index, m_drop_rate_Idx, model.maxRate);
        model.itemListStr = GetStringEntryItemByIndex(index, m_item_list_Idx, model.itemListStr);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as 64-bit to match the long getters.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);


		// Depends on nameId and descId being filled above; keep these two lines after those reads.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
    }

	/// <summary>
	/// Reads drop_rate by column name, not through m_drop_rate_Idx, for a row id; the ByIndex twin
	/// takes a row position instead.
	/// </summary>
	public int GetmaxRateById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_drop_rate, def);
    }

    public int GetmaxRateByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_drop_rate, def);
    }
	/// <summary>
	/// String getters default to null when no default is given.
	/// </summary>
	public string GetitemListStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_item_list, def);
    }

    public string GetitemListStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_item_list, def);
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

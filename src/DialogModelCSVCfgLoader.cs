/*
 * Maps CSV rows onto DialogModel objects. The columns are an id, name and description text ids, an
 * icon string, classify and level ints, a 64-bit sort weight and a gotoId. DoInit runs the base
 * initialisation, then caches each column's position. DoFillModel uses those positions to fill one
 * row after the base fill, and then resolves nameText and descText through TextService from the
 * ids just read. The accessors read the same cells by header name, keyed by config id or row
 * position, and return values of the type of def.
 */
using UnityEngine;
using UnityEngine.UI;


public class DialogModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names, shared by DoInit's position lookups and the name-based accessors. c_gotoId
    /// alone uses camel case.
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
    /// Cached column positions, -1 until DoInit sets them. DoFillModel reads them directly, so it
    /// depends on DoInit having run.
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
        // The base initialisation precedes every header lookup on sheet.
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
        base.DoFillModel(mb, index); //先填充父类中的字段
		
        //填充此类的字段
        DialogModel model = (DialogModel)mb;

        // The id column is stored in cfgId. Every read passes the model's current value as the
        // fallback argument.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read with the Int64 helper because sortWeight is a long.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // 将文本相关的字段提取split出来
        model.nameText = TextService.GetTextModel(model.nameId); 
        // These lookups must stay after the nameId and descId reads above; otherwise they would
        // fetch text for the ids the model held before this row.
        model.descText = TextService.GetTextModel(model.descId);
    }


    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        // Name-based lookup by config id. It does not go through m_id_Idx.
        return GetEntryItem(id, c_id, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        // idx is a row position, the same kind DoFillModel receives.
        return GetEntryItemByIndex(idx, c_id, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetnameIdById(int id, int def = 0)
    {
        // Yields the int text id from the name column, not the text.
        return GetEntryItem(id, c_name, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetdescIdById(int id, int def = 0)
    {
        // Yields the int text id from the desc column.
        return GetEntryItem(id, c_desc, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GeticonById(int id, string def = null)

    {
        // Strings default to null rather than 0.
        return GetEntryItem(id, c_icon, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        // The 0L default keeps the long overload, matching the 64-bit read in DoFillModel.
        return GetEntryItem(id, c_sort_weight, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        // Reads the camel-case gotoId column by config id.
        return GetEntryItem(id, c_gotoId, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}

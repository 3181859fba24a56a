/*
 * Maps rows of a CSV sheet onto BulletinModel objects and reads single cells on demand. DoInit
 * looks up each column header named by a c_ constant and stores its position in the matching
 * m_..._Idx field. DoFillModel then reads one row through those stored positions, writes the
 * values into the model, and finally resolves the name and description text from the ids it just
 * read. The Get...ById and Get...ByIndex accessors do not use the stored positions; they name the
 * column by its header string.
 */
using UnityEngine;

public class BulletinModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Each constant is the header text of one sheet column. Model fields and accessor names follow
    /// the model rather than these strings: id fills cfgId, name fills nameId, desc fills descId
    /// and sort_weight fills sortWeight.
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
    /// Column positions set by DoInit. Each one stays -1 until DoInit runs, so DoFillModel only
    /// reads resolved columns once DoInit has been called.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    
    public BulletinModelCSVCfgLoader() : base()
    {
    }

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

        // mb must be a BulletinModel. The as cast yields null for any other type, and every
        // assignment below would then dereference that null.
        BulletinModel model = mb as BulletinModel;
        // Each read passes the model's current value of the field as its last argument, which is
        // the fallback handed to the reader for this row and column.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as a 64-bit value, which matches the long return type of
        // GetsortWeightById and GetsortWeightByIndex.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // The text lookups come after nameId and descId are assigned, so they resolve the ids read
        // from this row and not the model's earlier values.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    /// <summary>
    /// ById accessors select the row by id and name the column by its header constant. They pass
    /// def through as the fallback and cast the result to the declared return type.
    /// </summary>
    public int GetcfgIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_id,def);
    }
    
    /// <summary>
    /// ByIndex accessors select the row by its position instead of its id. The column is still
    /// named by its header string, not by the stored m_..._Idx.
    /// </summary>
    public int GetcfgIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_id,def);
    }
    
    public int GetnameIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_name,def);
    }
    
    public int GetnameIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_name,def);
    }
    
    public int GetdescIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_desc,def);
    }
    
    public int GetdescIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_desc,def);
    }
    
    public string GeticonById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon,def);
    }
    
    public string GeticonByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon,def);
    }
    
    public int GetclassifyById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_classify,def);
    }
    
    public int GetclassifyByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_classify,def);
    }
    
    public int GetlevelById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_level,def);
    }
    
    public int GetlevelByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_level,def);
    }
    
    /// <summary>
    /// sort_weight is the only column in this loader read and returned as long; the other numeric
    /// columns are returned as int.
    /// </summary>
    public long GetsortWeightById(int id, long def=0)
    {
        return (long)GetEntryItem(id,c_sort_weight,def);
    }
    
    public long GetsortWeightByIndex(int idx, long def=0)
    {
        return (long)GetEntryItemByIndex(idx,c_sort_weight,def);
    }
    
    public int GetgotoIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_gotoId,def);
    }
    
    public int GetgotoIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_gotoId,def);
    }
    
}

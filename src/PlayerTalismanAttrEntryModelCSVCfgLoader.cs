//@ScriptField Start
public class PlayerTalismanAttrEntryModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names of the CSV columns. Several columns feed model fields with other names: id
    /// fills cfgId, name fills nameId, desc fills descId, is_Nrepair fills isNoRepair and is_Nhole
    /// fills isNoHole.
    /// </summary>
    public const string c_attr_1 = "attr_1";
    public const string c_attr_2 = "attr_2";
    public const string c_is_Nrepair = "is_Nrepair";
    public const string c_is_Nhole = "is_Nhole";
    public const string c_is_god = "is_god";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    
    
    /// <summary>
    /// Column positions for the headers above. Each holds -1 until DoInit assigns the result of
    /// sheet.GetHeaderIndex for its header.
    /// </summary>
    public int m_attr_1_Idx = -1;
    public int m_attr_2_Idx = -1;
    public int m_is_Nrepair_Idx = -1;
    public int m_is_Nhole_Idx = -1;
    public int m_is_god_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Runs the base initialisation first, then resolves every header name to a column position
    /// once. DoFillModel then reads each row by these stored positions instead of passing header
    /// names.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        
        m_attr_1_Idx = sheet.GetHeaderIndex(c_attr_1);
        m_attr_2_Idx = sheet.GetHeaderIndex(c_attr_2);
        m_is_Nrepair_Idx = sheet.GetHeaderIndex(c_is_Nrepair);
        m_is_Nhole_Idx = sheet.GetHeaderIndex(c_is_Nhole);
        m_is_god_Idx = sheet.GetHeaderIndex(c_is_god);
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
    /// Fills one model from the row at index. The cast throws InvalidCastException if mb is not a
    /// PlayerTalismanAttrEntryModel. Each read passes the field's current value as its third
    /// argument, which is the fallback the getter receives for that cell.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        var m = (PlayerTalismanAttrEntryModel)mb;
        
        // The attr_1 and attr_2 columns are read as integers into attrType1 and attrType2.
        m.attrType1 = GetIntEntryItemByIndex(index, m_attr_1_Idx, m.attrType1);
        m.attrType2 = GetIntEntryItemByIndex(index, m_attr_2_Idx, m.attrType2);
        // The three flag columns are read through the generic getter as Boolean.
        m.isNoRepair = GetEntryItemByIndex<System.Boolean>(index, m_is_Nrepair_Idx, m.isNoRepair);
        m.isNoHole = GetEntryItemByIndex<System.Boolean>(index, m_is_Nhole_Idx, m.isNoHole);
        m.isGod = GetEntryItemByIndex<System.Boolean>(index, m_is_god_Idx, m.isGod);
        // The id column lands in cfgId, the same column the ById accessors below read through
        // c_id.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        // The name and desc columns hold integer text ids, not display text. They are turned into
        // text models at the end of this method.
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        // The icon column is the only string column. Its fallback is the model's current icon.
        m.icon = GetStringEntryItemByIndex<System.String>(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is the only column read as a 64-bit integer, matching the Int64 accessors
        // below.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        
        
        
        
        // These lookups must stay after nameId and descId are assigned. Moved earlier, they would
        // resolve whatever ids the model held before this row was read.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// Each field has a ById and a ByIndex accessor pair. They pass the header name on every call
    /// instead of the cached column positions. They return def, which is 0 here, as the fallback
    /// argument.
    /// </summary>
    public System.Int32 GetattrType1ById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_attr_1, def);
    }
    public System.Int32 GetattrType1ByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_attr_1, def);
    }
    public System.Int32 GetattrType2ById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_attr_2, def);
    }
    public System.Int32 GetattrType2ByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_attr_2, def);
    }
    /// <summary>
    /// Boolean accessors default def to false.
    /// </summary>
    public System.Boolean GetisNoRepairById(int id, System.Boolean def = false)
    {
        return GetEntryItem<System.Boolean>(id, c_is_Nrepair, def);
    }
    public System.Boolean GetisNoRepairByIndex(int idx, System.Boolean def = false)
    {
        return GetEntryItemByIndex<System.Boolean>(idx, c_is_Nrepair, def);
    }
    public System.Boolean GetisNoHoleById(int id, System.Boolean def = false)
    {
        return GetEntryItem<System.Boolean>(id, c_is_Nhole, def);
    }
    public System.Boolean GetisNoHoleByIndex(int idx, System.Boolean def = false)
    {
        return GetEntryItemByIndex<System.Boolean>(idx, c_is_Nhole, def);
    }
    public System.Boolean GetisGodById(int id, System.Boolean def = false)
    {
        return GetEntryItem<System.Boolean>(id, c_is_god, def);
    }
    public System.Boolean GetisGodByIndex(int idx, System.Boolean def = false)
    {
        return GetEntryItemByIndex<System.Boolean>(idx, c_is_god, def);
    }
    /// <summary>
    /// These read the id column itself, so GetcfgIdById returns the value from the row found by
    /// that same id.
    /// </summary>
    public System.Int32 GetcfgIdById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_id, def);
    }
    public System.Int32 GetcfgIdByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_id, def);
    }
    /// <summary>
    /// Returns the integer text id from the name column, not the text. DoFillModel resolves it to
    /// text through TextService.
    /// </summary>
    public System.Int32 GetnameIdById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_name, def);
    }
    public System.Int32 GetnameIdByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_name, def);
    }
    public System.Int32 GetdescIdById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_desc, def);
    }
    public System.Int32 GetdescIdByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_desc, def);
    }
    /// <summary>
    /// The icon accessors are the only ones whose default is null rather than a numeric or false
    /// value.
    /// </summary>
    public System.String GeticonById(int id, System.String def = null)
    {
        return GetEntryItem<System.String>(id, c_icon, def);
    }
    public System.String GeticonByIndex(int idx, System.String def = null)
    {
        return GetEntryItemByIndex<System.String>(idx, c_icon, def);
    }
    public System.Int32 GetclassifyById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_classify, def);
    }
    public System.Int32 GetclassifyByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_classify, def);
    }
    public System.Int32 GetlevelById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_level, def);
    }
    public System.Int32 GetlevelByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_level, def);
    }
    /// <summary>
    /// The sort_weight accessors use Int64 for both the value and the default, unlike the Int32
    /// accessors around them.
    /// </summary>
    public System.Int64 GetsortWeightById(int id, System.Int64 def = 0)
    {
        return GetEntryItem<System.Int64>(id, c_sort_weight, def);
    }
    public System.Int64 GetsortWeightByIndex(int idx, System.Int64 def = 0)
    {
        return GetEntryItemByIndex<System.Int64>(idx, c_sort_weight, def);
    }
    /// <summary>
    /// The last accessor pair, reading the gotoId column as Int32 with default 0.
    /// </summary>
    public System.Int32 GetgotoIdById(int id, System.Int32 def = 0)
    {
        return GetEntryItem<System.Int32>(id, c_gotoId, def);
    }
    public System.Int32 GetgotoIdByIndex(int idx, System.Int32 def = 0)
    {
        return GetEntryItemByIndex<System.Int32>(idx, c_gotoId, def);
    }
}
// @ScriptField End

/*
 * Maps CSV rows onto CarryActivityAwardsModel objects. DoInit looks up each header named in the c_
 * constants and stores its position. DoFillModel reads one row through those positions into the
 * model, including an item id and four string columns for award and command data, and then
 * resolves name and description text from the ids it just read. Paired ById and ByIndex accessors
 * read single cells by header string; most use the model field name, but the addition and help
 * pairs read the plural awards columns. The award and command columns are kept as the raw strings
 * found in the sheet; nothing here parses them.
 */
using UnityEngine;

public class CarryActivityAwardsModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Award-specific headers. addition_awards and help_awards fill the singular model fields
    /// addition_award and help_award, while fill_awards and goto_cmds keep their names.
    /// </summary>
    public const string c_item_id = "item_id";
    public const string c_fill_awards = "fill_awards";
    public const string c_addition_awards = "addition_awards";
    public const string c_help_awards = "help_awards";
    /// <summary>
    /// goto_cmds is a string column, separate from the int gotoId column below. Each fills its own
    /// model field.
    /// </summary>
    public const string c_goto_cmds = "goto_cmds";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Stored column positions; each is -1 until DoInit assigns it. DoFillModel hands them directly
    /// to the row readers.
    /// </summary>
    public int m_item_id_Idx = -1;
    public int m_fill_awards_Idx = -1;
    public int m_addition_awards_Idx = -1;
    public int m_help_awards_Idx = -1;
    public int m_goto_cmds_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    
    public CarryActivityAwardsModelCSVCfgLoader() : base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();

        // The award columns are looked up before the common ones. Each result goes into its own
        // field, so reordering these lines does not change which column a field points to.
        m_item_id_Idx = sheet.GetHeaderIndex(c_item_id);
        m_fill_awards_Idx = sheet.GetHeaderIndex(c_fill_awards);
        m_addition_awards_Idx = sheet.GetHeaderIndex(c_addition_awards);
        m_help_awards_Idx = sheet.GetHeaderIndex(c_help_awards);
        m_goto_cmds_Idx = sheet.GetHeaderIndex(c_goto_cmds);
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

        // mb must be a CarryActivityAwardsModel. The as cast gives null for any other type, which
        // the first assignment would then dereference.
        CarryActivityAwardsModel model = mb as CarryActivityAwardsModel;
        // item_id is read as an int, with the model's current item_id as the fallback argument.
        model.item_id = GetIntEntryItemByIndex(index, m_item_id_Idx, model.item_id);
        // The four award and command columns are read as strings and stored without parsing. Any
        // structure inside them is handled outside this loader.
        model.fill_awards = GetStringEntryItemByIndex(index, m_fill_awards_Idx, model.fill_awards);
        // Reads the addition_awards column into the singular addition_award field.
        model.addition_award = GetStringEntryItemByIndex(index, m_addition_awards_Idx, model.addition_award);
        model.help_award = GetStringEntryItemByIndex(index, m_help_awards_Idx, model.help_award);
        model.goto_cmds = GetStringEntryItemByIndex(index, m_goto_cmds_Idx, model.goto_cmds);
        // The common columns follow the same pattern as in the other loaders: id fills cfgId, and
        // each read gets the current field value as its fallback.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is the only 64-bit column here.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These lookups depend on nameId and descId having been read just above; moving them
        // earlier would resolve the model's earlier ids.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    /// <summary>
    /// Reads item_id by row id and casts the untyped result to int, passing def through as the
    /// fallback.
    /// </summary>
    public int Getitem_idById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_item_id,def);
    }
    
    public int Getitem_idByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_item_id,def);
    }
    
    /// <summary>
    /// The string accessors cast the reader's result to string, and def defaults to null.
    /// </summary>
    public string Getfill_awardsById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_fill_awards,def);
    }
    
    public string Getfill_awardsByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_fill_awards,def);
    }
    
    /// <summary>
    /// The accessor is singular, matching the model field, but it reads the addition_awards column.
    /// </summary>
    public string Getaddition_awardById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_addition_awards,def);
    }
    
    public string Getaddition_awardByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_addition_awards,def);
    }
    
    /// <summary>
    /// The help pair likewise reads help_awards, the plural header, into a singular-named accessor.
    /// </summary>
    public string Gethelp_awardById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_help_awards,def);
    }
    
    public string Gethelp_awardByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_help_awards,def);
    }
    
    /// <summary>
    /// goto_cmds comes back as a raw string. It is distinct from GetgotoIdById, which returns the
    /// int gotoId column.
    /// </summary>
    public string Getgoto_cmdsById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_goto_cmds,def);
    }
    
    public string Getgoto_cmdsByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_goto_cmds,def);
    }
    
    /// <summary>
    /// The common accessors from here on are shared in shape with the other loaders. They name the
    /// column by header and select the row by id or by position.
    /// </summary>
    public int GetcfgIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_id,def);
    }
    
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
    /// sortWeight is returned as long, matching the 64-bit read in DoFillModel.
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
    
    /// <summary>
    /// The last ByIndex accessor addresses the row by position and the gotoId column by its header
    /// string.
    /// </summary>
    public int GetgotoIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_gotoId,def);
    }
    
}

/*
 * Maps one CSV sheet onto ItemCfgModel objects, reading seventeen named columns. DoInit looks up
 * each header name once and caches its column position in the matching index field. DoFillModel
 * then copies one row per call by those cached positions, and afterwards resolves three text ids
 * into text models through TextService. The paired ById and ByIndex accessors skip the cache: they
 * ask the base loader for a single cell by header name, without building a model. DoInit has to
 * run before DoFillModel, because until then every cached position is still -1 and the fill would
 * pass -1 for each column.
 */
using UnityEngine;

public class ItemCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names as they appear in the sheet. DoInit turns them into column positions, and the
    /// accessor methods look cells up by these strings directly.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_goto = "goto";
    public const string c_type = "type";
    public const string c_sub_type = "sub_type";
    public const string c_sub_type_text_id = "sub_type_text_id";
    public const string c_use_level = "use_level";
    public const string c_mode_args = "mode_args";
    public const string c_quality = "quality";
    public const string c_up_level = "up_level";
    public const string c_object_id = "object_id";
    public const string c_extra_name = "extra_name";
    public const string c_sprite_mask = "sprite_mask";

    /// <summary>
    /// Cached column positions, one per header constant. Each starts at -1 until DoInit overwrites
    /// it with GetHeaderIndex's result for its header, and DoFillModel reads with these values as
    /// they stand.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_goto_Idx = -1;
    public int m_type_Idx = -1;
    public int m_sub_type_Idx = -1;
    public int m_sub_type_text_id_Idx = -1;
    public int m_use_level_Idx = -1;
    public int m_mode_args_Idx = -1;
    public int m_quality_Idx = -1;
    public int m_up_level_Idx = -1;
    public int m_object_id_Idx = -1;
    public int m_extra_name_Idx = -1;
    public int m_sprite_mask_Idx = -1;
    /// <summary>
    /// Calls the base setup first, then resolves every header once, so filling many rows costs one
    /// positional read per cell instead of a name lookup per cell.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        m_goto_Idx = this.sheet.GetHeaderIndex(c_goto);
        m_type_Idx = this.sheet.GetHeaderIndex(c_type);
        m_sub_type_Idx = this.sheet.GetHeaderIndex(c_sub_type);
        m_sub_type_text_id_Idx = this.sheet.GetHeaderIndex(c_sub_type_text_id);
        m_use_level_Idx = this.sheet.GetHeaderIndex(c_use_level);
        m_mode_args_Idx = this.sheet.GetHeaderIndex(c_mode_args);
        m_quality_Idx = this.sheet.GetHeaderIndex(c_quality);
        m_up_level_Idx = this.sheet.GetHeaderIndex(c_up_level);
        m_object_id_Idx = this.sheet.GetHeaderIndex(c_object_id);
        m_extra_name_Idx = this.sheet.GetHeaderIndex(c_extra_name);
        m_sprite_mask_Idx = this.sheet.GetHeaderIndex(c_sprite_mask);
    }

    /// <summary>
    /// Fills the model for sheet row index. The cast requires mb to be an ItemCfgModel, otherwise
    /// it throws InvalidCastException. Each read hands over the row, the cached column position and
    /// the field's current value.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        ItemCfgModel m = (ItemCfgModel)mb;
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is the only column read as a 64-bit value, matching the long sortWeight
        // field and the long accessors below.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        // The model field is gotoId but the sheet header here is goto, unlike the gotoId header
        // used by the label, gift and light-effect loaders.
        m.gotoId = GetIntEntryItemByIndex(index, m_goto_Idx, m.gotoId);
        m.type = GetIntEntryItemByIndex(index, m_type_Idx, m.type);
        m.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, m.subType);
        m.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, m.subTypeTextId);
        m.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, m.use_level);
        m.mode_args = GetIntEntryItemByIndex(index, m_mode_args_Idx, m.mode_args);
        m.quality = GetIntEntryItemByIndex(index, m_quality_Idx, m.quality);
        m.upLevel = GetIntEntryItemByIndex(index, m_up_level_Idx, m.upLevel);
        m.objectId = GetIntEntryItemByIndex(index, m_object_id_Idx, m.objectId);
        m.extraNameId = GetIntEntryItemByIndex(index, m_extra_name_Idx, m.extraNameId);
        m.spriteMask = GetIntEntryItemByIndex(index, m_sprite_mask_Idx, m.spriteMask);

        // Text models are resolved only after all ids are read, so they use this row's nameId,
        // descId and subTypeTextId rather than whatever the model held before the fill.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
        m.subTypeText = TextService.GetTextModel(m.subTypeTextId);
    }

    /// <summary>
    /// Reads the id column for the entry keyed by id, finding the column by its header name c_id
    /// instead of the cached m_id_Idx. def, 0 unless given, is forwarded to GetEntryItem.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    /// <summary>
    /// Same column, but addressed by row position idx instead of by entry id; every ById/ByIndex
    /// pair below follows this split.
    /// </summary>
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    /// <summary>
    /// Returns the raw name column, a text id, not the resolved text that DoFillModel stores in
    /// nameText.
    /// </summary>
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
    /// String columns default def to null instead of 0.
    /// </summary>
    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }

    /// <summary>
    /// Returns long, matching the 64-bit read in DoFillModel, with def typed long as well.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    /// <summary>
    /// Reads the goto header, the column DoFillModel stores in gotoId.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_goto, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_goto, def);
    }

    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_type, def);
    }

    public int GettypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_type, def);
    }

    public int GetsubTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sub_type, def);
    }

    public int GetsubTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_sub_type, def);
    }

    /// <summary>
    /// Returns the raw id that DoFillModel turns into subTypeText.
    /// </summary>
    public int GetsubTypeTextIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sub_type_text_id, def);
    }

    public int GetsubTypeTextIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_sub_type_text_id, def);
    }

    public int Getuse_levelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_use_level, def);
    }

    public int Getuse_levelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_use_level, def);
    }

    public int Getmode_argsById(int id, int def = 0)
    {
        return GetEntryItem(id, c_mode_args, def);
    }

    public int Getmode_argsByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_mode_args, def);
    }

    public int GetqualityById(int id, int def = 0)
    {
        return GetEntryItem(id, c_quality, def);
    }

    public int GetqualityByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_quality, def);
    }

    public int GetupLevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_up_level, def);
    }

    public int GetupLevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_up_level, def);
    }

    public int GetobjectIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_object_id, def);
    }

    public int GetobjectIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_object_id, def);
    }

    /// <summary>
    /// Reads the extra_name column as an int, the value DoFillModel stores in extraNameId. Unlike
    /// nameId, it is not resolved to a text model during the fill.
    /// </summary>
    public int GetextraNameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_extra_name, def);
    }

    public int GetextraNameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_extra_name, def);
    }

    public int GetspriteMaskById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sprite_mask, def);
    }

    public int GetspriteMaskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_sprite_mask, def);
    }

}

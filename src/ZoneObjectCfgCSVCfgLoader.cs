/*
 * Loads a zone-object configuration sheet into ZoneObjectCfg lite models, adding model, dialog,
 * display and condition columns to the common id, name, desc, icon, classify, level, sort_weight
 * and gotoId set. DoInit resolves nineteen header names to column positions. DoFillModel reads one
 * row through those positions and then resolves name and description text from the ids it just
 * read. The getters read single cells by header name for a row id or row index, returning int,
 * string or float.
 */
using UnityEngine;

public class ZoneObjectCfgCSVCfgLoader : CSVLiteModelCfgLoader {
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_career = "career";
    public const string c_sex = "sex";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    public const string c_prefab_name = "prefab_name";
    public const string c_show_condition = "show_condition";
    public const string c_object_type = "object_type";
    public const string c_sub_object_type = "sub_object_type";
    public const string c_be_skill = "be_skill";
    public const string c_def_dialog_id = "def_dialog_id";
    public const string c_model_r = "model_r";
    public const string c_model_h = "model_h";
    public const string c_bubble = "bubble";
    /// <summary>
    /// Every position starts at -1 and is replaced only in DoInit.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_career_Idx = -1;
    public int m_sex_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    public int m_prefab_name_Idx = -1;
    public int m_show_condition_Idx = -1;
    public int m_object_type_Idx = -1;
    public int m_sub_object_type_Idx = -1;
    public int m_be_skill_Idx = -1;
    public int m_def_dialog_id_Idx = -1;
    public int m_model_r_Idx = -1;
    public int m_model_h_Idx = -1;
    public int m_bubble_Idx = -1;

    /// <summary>
    /// Calls base.DoInit first, then caches the column positions that every DoFillModel call reads
    /// through.
    /// </summary>
    protected override void DoInit() {
        base.DoInit();
        m_id_Idx  = sheet.GetHeaderIndex(c_id);
        m_name_Idx  = sheet.GetHeaderIndex(c_name);
        m_desc_Idx  = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx  = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx  = sheet.GetHeaderIndex(c_classify);
        m_level_Idx  = sheet.GetHeaderIndex(c_level);
        m_career_Idx  = sheet.GetHeaderIndex(c_career);
        m_sex_Idx  = sheet.GetHeaderIndex(c_sex);
        m_sort_weight_Idx  = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx  = sheet.GetHeaderIndex(c_gotoId);
        m_prefab_name_Idx  = sheet.GetHeaderIndex(c_prefab_name);
        m_show_condition_Idx  = sheet.GetHeaderIndex(c_show_condition);
        m_object_type_Idx  = sheet.GetHeaderIndex(c_object_type);
        m_sub_object_type_Idx  = sheet.GetHeaderIndex(c_sub_object_type);
        m_be_skill_Idx  = sheet.GetHeaderIndex(c_be_skill);
        m_def_dialog_id_Idx  = sheet.GetHeaderIndex(c_def_dialog_id);
        m_model_r_Idx  = sheet.GetHeaderIndex(c_model_r);
        m_model_h_Idx  = sheet.GetHeaderIndex(c_model_h);
        m_bubble_Idx  = sheet.GetHeaderIndex(c_bubble);
    }

    /// <summary>
    /// The cast requires mb to be a ZoneObjectCfg. Each read hands the field's current value to the
    /// reader as its default.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index) {
        base.DoFillModel(mb, index);
        ZoneObjectCfg item = (ZoneObjectCfg)mb;
        item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
        item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
        item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
        item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
        item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
        item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
        item.career = GetIntEntryItemByIndex(index, m_career_Idx, item.career);
        item.sex = GetIntEntryItemByIndex(index, m_sex_Idx, item.sex);
        // Here sortWeight is read as int, unlike the Int64 read in ZoneObjectCSVCfgLoader, and the
        // sortWeight getters below also return int; changing the field type needs both the reader
        // and the getters changed together.
        item.sortWeight = GetIntEntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
        item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);
        item.prefabName = GetStringEntryItemByIndex(index, m_prefab_name_Idx, item.prefabName);
        // The show-condition column is stored as its raw string in showConditionStr, with no
        // parsing in this loader.
        item.showConditionStr = GetStringEntryItemByIndex(index, m_show_condition_Idx, item.showConditionStr);
        // object_type is read as a plain int here, while XLanguageDefCSVCfgLoader reads its own
        // object_type column as an enum.
        item.objectType = GetIntEntryItemByIndex(index, m_object_type_Idx, item.objectType);
        item.subObjectType = GetIntEntryItemByIndex(index, m_sub_object_type_Idx, item.subObjectType);
        item.beSkill = GetIntEntryItemByIndex(index, m_be_skill_Idx, item.beSkill);
        item.defDialogId = GetIntEntryItemByIndex(index, m_def_dialog_id_Idx, item.defDialogId);
        // The model_r and model_h columns go through the float reader, and their getters return
        // float with a default of 0f.
        item.modelR = GetFloatEntryItemByIndex(index, m_model_r_Idx, item.modelR);
        item.modelH = GetFloatEntryItemByIndex(index, m_model_h_Idx, item.modelH);
        // The bubble column is kept as a raw string in bubbleStr.
        item.bubbleStr = GetStringEntryItemByIndex(index, m_bubble_Idx, item.bubbleStr);
        // Resolved last because both calls use the nameId and descId values set earlier in this
        // method.
        item.nameText = global::TextService.GetTextModel(item.nameId);
        item.descText = global::TextService.GetTextModel(item.descId);
    }

    /// <summary>
    /// Each ById getter passes a header constant to GetEntryItem, and the type of def picks the
    /// return type; each ByIndex getter does the same with a row position.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0) {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0) {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null) {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0) {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0) {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_level, def);
    }
    public int GetcareerById(int id, int def = 0) {
        return GetEntryItem(id, c_career, def);
    }

    public int GetcareerByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_career, def);
    }
    public int GetsexById(int id, int def = 0) {
        return GetEntryItem(id, c_sex, def);
    }

    public int GetsexByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_sex, def);
    }
    /// <summary>
    /// Returns int with default 0, matching the int read DoFillModel uses for sort_weight in this
    /// loader.
    /// </summary>
    public int GetsortWeightById(int id, int def = 0) {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public int GetsortWeightByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0) {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
    public string GetprefabNameById(int id, string def = null) {
        return GetEntryItem(id, c_prefab_name, def);
    }

    public string GetprefabNameByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_prefab_name, def);
    }
    public string GetshowConditionStrById(int id, string def = null) {
        return GetEntryItem(id, c_show_condition, def);
    }

    public string GetshowConditionStrByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_show_condition, def);
    }
    /// <summary>
    /// These return the raw int object type with default 0, not an enum.
    /// </summary>
    public int GetobjectTypeById(int id, int def = 0) {
        return GetEntryItem(id, c_object_type, def);
    }

    public int GetobjectTypeByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_object_type, def);
    }
    public int GetsubObjectTypeById(int id, int def = 0) {
        return GetEntryItem(id, c_sub_object_type, def);
    }

    public int GetsubObjectTypeByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_sub_object_type, def);
    }
    public int GetbeSkillById(int id, int def = 0) {
        return GetEntryItem(id, c_be_skill, def);
    }

    public int GetbeSkillByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_be_skill, def);
    }
    public int GetdefDialogIdById(int id, int def = 0) {
        return GetEntryItem(id, c_def_dialog_id, def);
    }

    public int GetdefDialogIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_def_dialog_id, def);
    }
    /// <summary>
    /// Float getters use 0f so that the default's type matches the float return type.
    /// </summary>
    public float GetmodelRById(int id, float def = 0f) {
        return GetEntryItem(id, c_model_r, def);
    }

    public float GetmodelRByIndex(int idx, float def = 0f) {
        return GetEntryItemByIndex(idx, c_model_r, def);
    }
    public float GetmodelHById(int id, float def = 0f) {
        return GetEntryItem(id, c_model_h, def);
    }

    public float GetmodelHByIndex(int idx, float def = 0f) {
        return GetEntryItemByIndex(idx, c_model_h, def);
    }
    public string GetbubbleStrById(int id, string def = null) {
        return GetEntryItem(id, c_bubble, def);
    }

    /// <summary>
    /// Reads the bubble column by row position and returns the raw string, or def, which is null
    /// unless the caller passes one.
    /// </summary>
    public string GetbubbleStrByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_bubble, def);
    }
}

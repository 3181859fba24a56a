/*
 * Maps the columns of a CSV sheet onto PlayerMonsterCfgModel objects and offers direct per-cell
 * reads. It works the same way as the market loader: DoInit caches one header position per
 * column-name constant, and DoFillModel copies a row into a model through those cached positions
 * before resolving the name and description text. The public getters bypass the cache and look
 * columns up by name, so DoInit only has to come before DoFillModel.
 */
using UnityEngine;


public class PlayerMonsterCfgModelCSVCfgLoader : CSVModelCfgLoader
{
  /// <summary>
  /// Header names for the 18 columns read here. DoInit and the public getters both use them.
  /// </summary>
  public const string c_career = "career";
  public const string c_sex = "sex";
  public const string c_prefab_name = "prefab_name";
  public const string c_show_condition = "show_condition";
  public const string c_object_type = "object_type";
  public const string c_sub_object_type = "sub_object_type";
  public const string c_be_skill = "be_skill";
  public const string c_def_dialog_id = "def_dialog_id";
  public const string c_model_r = "model_r";
  public const string c_model_h = "model_h";
  public const string c_id = "id";
  public const string c_name = "name";
  public const string c_desc = "desc";
  public const string c_icon = "icon";
  public const string c_classify = "classify";
  public const string c_level = "level";
  public const string c_sort_weight = "sort_weight";
  public const string c_gotoId = "gotoId";
  /// <summary>
  /// Cached column positions. Each holds -1 until DoInit assigns the result of sheet.GetHeaderIndex
  /// for its constant.
  /// </summary>
  public int m_career_Idx = -1;
  public int m_sex_Idx = -1;
  public int m_prefab_name_Idx = -1;
  public int m_show_condition_Idx = -1;
  public int m_object_type_Idx = -1;
  public int m_sub_object_type_Idx = -1;
  public int m_be_skill_Idx = -1;
  public int m_def_dialog_id_Idx = -1;
  public int m_model_r_Idx = -1;
  public int m_model_h_Idx = -1;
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
    // The base initialisation runs before the header lookups that follow.
    base.DoInit();
    // One lookup per constant. A new column needs a constant, a field, a line here and a line in
    // DoFillModel.
    m_career_Idx = sheet.GetHeaderIndex(c_career);
    m_sex_Idx = sheet.GetHeaderIndex(c_sex);
    m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
    m_show_condition_Idx = sheet.GetHeaderIndex(c_show_condition);
    m_object_type_Idx = sheet.GetHeaderIndex(c_object_type);
    m_sub_object_type_Idx = sheet.GetHeaderIndex(c_sub_object_type);
    m_be_skill_Idx = sheet.GetHeaderIndex(c_be_skill);
    m_def_dialog_id_Idx = sheet.GetHeaderIndex(c_def_dialog_id);
    m_model_r_Idx = sheet.GetHeaderIndex(c_model_r);
    m_model_h_Idx = sheet.GetHeaderIndex(c_model_h);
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
    // Base fields are filled before the cast, and the cast throws InvalidCastException if mb is
    // some other model type. The model's current field value is passed as the fallback argument of
    // every read.
    base.DoFillModel(mb, index);
    PlayerMonsterCfgModel model = (PlayerMonsterCfgModel)mb;
    model.career = GetIntEntryItemByIndex(index, m_career_Idx, model.career);
    model.sex = GetIntEntryItemByIndex(index, m_sex_Idx, model.sex);
    // prefab_name and show_condition are stored as raw strings. No parsing happens in this loader.
    model.prefabName = GetStringEntryItemByIndex<string>(index, m_prefab_name_Idx, model.prefabName);
    model.showConditionStr = GetStringEntryItemByIndex<string>(index, m_show_condition_Idx, model.showConditionStr);
    model.objectType = GetIntEntryItemByIndex(index, m_object_type_Idx, model.objectType);
    model.subObjectType = GetIntEntryItemByIndex(index, m_sub_object_type_Idx, model.subObjectType);
    model.beSkill = GetIntEntryItemByIndex(index, m_be_skill_Idx, model.beSkill);
    model.defDialogId = GetIntEntryItemByIndex(index, m_def_dialog_id_Idx, model.defDialogId);
    // model_r and model_h are read as floats, which matches the float getters for those columns
    // below.
    model.modelR = GetFloatEntryItemByIndex(index, m_model_r_Idx, model.modelR);
    model.modelH = GetFloatEntryItemByIndex(index, m_model_h_Idx, model.modelH);
    model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
    model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
    model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
    model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
    model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
    model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
    // sort_weight is read as a 64-bit value to match the long getters.
    model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
    model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
    // This must follow the nameId and descId reads above, because it resolves text from the ids
    // just read for this row.
    model.nameText = TextService.GetTextModel(model.nameId);
    model.descText = TextService.GetTextModel(model.descId);
  }
  /// <summary>
  /// These getters resolve the column by its header name on each call instead of using the cached
  /// indices. ById keys on a record id, ByIndex on a row index, and def is passed through to the
  /// base lookup.
  /// </summary>
  public int GetcareerById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_career, def);
  }
  public int GetcareerByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_career, def);
  }
  public int GetsexById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_sex, def);
  }
  public int GetsexByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_sex, def);
  }
  /// <summary>
  /// String getters default def to null.
  /// </summary>
  public string GetprefabNameById(int id, string def = null)
  {
    return GetEntryItem<string>(id, c_prefab_name, def);
  }
  public string GetprefabNameByIndex(int idx, string def = null)
  {
    return GetEntryItemByIndex<string>(idx, c_prefab_name, def);
  }
  public string GetshowConditionStrById(int id, string def = null)
  {
    return GetEntryItem<string>(id, c_show_condition, def);
  }
  public string GetshowConditionStrByIndex(int idx, string def = null)
  {
    return GetEntryItemByIndex<string>(idx, c_show_condition, def);
  }
  public int GetobjectTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_object_type, def);
  }
  public int GetobjectTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_object_type, def);
  }
  public int GetsubObjectTypeById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_sub_object_type, def);
  }
  public int GetsubObjectTypeByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_sub_object_type, def);
  }
  public int GetbeSkillById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_be_skill, def);
  }
  public int GetbeSkillByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_be_skill, def);
  }
  public int GetdefDialogIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_def_dialog_id, def);
  }
  public int GetdefDialogIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_def_dialog_id, def);
  }
  /// <summary>
  /// Float getters default def to 0.
  /// </summary>
  public float GetmodelRById(int id, float def = 0)
  {
    return GetEntryItem<float>(id, c_model_r, def);
  }
  public float GetmodelRByIndex(int idx, float def = 0)
  {
    return GetEntryItemByIndex<float>(idx, c_model_r, def);
  }
  public float GetmodelHById(int id, float def = 0)
  {
    return GetEntryItem<float>(id, c_model_h, def);
  }
  public float GetmodelHByIndex(int idx, float def = 0)
  {
    return GetEntryItemByIndex<float>(idx, c_model_h, def);
  }
  public int GetcfgIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_id, def);
  }
  public int GetcfgIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_id, def);
  }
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
  /// Long-typed, in line with the Int64 read in DoFillModel.
  /// </summary>
  public long GetsortWeightById(int id, long def = 0)
  {
    return GetEntryItem<long>(id, c_sort_weight, def);
  }
  public long GetsortWeightByIndex(int idx, long def = 0)
  {
    return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
  }
  public int GetgotoIdById(int id, int def = 0)
  {
    return GetEntryItem<int>(id, c_gotoId, def);
  }
  public int GetgotoIdByIndex(int idx, int def = 0)
  {
    return GetEntryItemByIndex<int>(idx, c_gotoId, def);
  }
  
}

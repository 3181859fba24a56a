//------------------------------------------------------
// This file is auto generated.
// Please don't modify this file manually.
//------------------------------------------------------
using UnityEngine;
/// <summary>
/// Maps a sheet's columns onto PetMapModel instances in three parts. DoInit caches each column's
/// position by header name. DoFillModel copies one row into a model using those positions. The
/// Get...ById and Get...ByIndex pairs read a single cell through the base loader without building a
/// model.
/// </summary>
public class PetMapModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These are header names as they appear in the sheet. Each c_ constant finds its column in
    /// DoInit and also names the column in the single-cell accessors below.
    /// </summary>
    public const string c_quality = "quality";
    public const string c_pet_showtype = "pet_showtype";
    public const string c_is_mutable = "is_mutable";
    public const string c_aptitude_list = "aptitude_list";
    public const string c_fixed_skill = "fixed_skill";
    public const string c_mutate_id = "mutate_id";
    public const string c_object_id = "object_id";
    public const string c_get_way = "get_way";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// These hold the cached column positions, each -1 until DoInit assigns it. DoFillModel reads
    /// these fields instead of searching the headers for every row, so it needs DoInit to have run.
    /// </summary>
    public int m_quality_Idx = -1;
    public int m_pet_showtype_Idx = -1;
    public int m_is_mutable_Idx = -1;
    public int m_aptitude_list_Idx = -1;
    public int m_fixed_skill_Idx = -1;
    public int m_mutate_id_Idx = -1;
    public int m_object_id_Idx = -1;
    public int m_get_way_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    public PetMapModelCSVCfgLoader() : base()
    {
    }
    protected override void DoInit()
    {
        // The base initialisation runs before this.sheet is queried for header positions.
        base.DoInit();
        // Several headers fill fields with a different name: "id" fills cfgId, "name" fills
        // nameId, "desc" fills descId, "pet_showtype" fills petShowType, "is_mutable" fills
        // isMutate and "mutate_id" fills mutatueId. Renaming a constant or a field means keeping
        // both sides of each pair in step.
        m_quality_Idx = this.sheet.GetHeaderIndex(c_quality);
        m_pet_showtype_Idx = this.sheet.GetHeaderIndex(c_pet_showtype);
        m_is_mutable_Idx = this.sheet.GetHeaderIndex(c_is_mutable);
        m_aptitude_list_Idx = this.sheet.GetHeaderIndex(c_aptitude_list);
        m_fixed_skill_Idx = this.sheet.GetHeaderIndex(c_fixed_skill);
        m_mutate_id_Idx = this.sheet.GetHeaderIndex(c_mutate_id);
        m_object_id_Idx = this.sheet.GetHeaderIndex(c_object_id);
        m_get_way_Idx = this.sheet.GetHeaderIndex(c_get_way);
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
        m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
    }
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill runs first, so for any field it also sets, the value written below is the
        // one that stays.
        base.DoFillModel(mb, index);
        // mb must be a PetMapModel. Any other ModelBase makes the as-cast yield null, and the
        // first assignment below then throws NullReferenceException.
        PetMapModel castedMB = mb as PetMapModel;
        // Each read uses the column position cached by DoInit. It passes the model's current field
        // value as the third argument, the slot where the accessors below pass their def
        // parameter.
        castedMB.quality = this.GetIntEntryItemByIndex(index, this.m_quality_Idx, castedMB.quality);
        castedMB.petShowType = this.GetIntEntryItemByIndex(index, this.m_pet_showtype_Idx, castedMB.petShowType);
        // is_mutable goes through the generic GetEntryItemByIndex<bool>, matching the bool type of
        // GetisMutateById and GetisMutateByIndex.
        castedMB.isMutate = this.GetEntryItemByIndex<bool>(index, this.m_is_mutable_Idx, castedMB.isMutate);
        castedMB.aptitudeListStr = this.GetStringEntryItemByIndex<string>(index, this.m_aptitude_list_Idx, castedMB.aptitudeListStr);
        castedMB.fixedSkillId = this.GetIntEntryItemByIndex(index, this.m_fixed_skill_Idx, castedMB.fixedSkillId);
        castedMB.mutatueId = this.GetIntEntryItemByIndex(index, this.m_mutate_id_Idx, castedMB.mutatueId);
        castedMB.objectId = this.GetIntEntryItemByIndex(index, this.m_object_id_Idx, castedMB.objectId);
        castedMB.getWay = this.GetIntEntryItemByIndex(index, this.m_get_way_Idx, castedMB.getWay);
        castedMB.cfgId = this.GetIntEntryItemByIndex(index, this.m_id_Idx, castedMB.cfgId);
        castedMB.nameId = this.GetIntEntryItemByIndex(index, this.m_name_Idx, castedMB.nameId);
        castedMB.descId = this.GetIntEntryItemByIndex(index, this.m_desc_Idx, castedMB.descId);
        castedMB.icon = this.GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, castedMB.icon);
        castedMB.classify = this.GetIntEntryItemByIndex(index, this.m_classify_Idx, castedMB.classify);
        castedMB.level = this.GetIntEntryItemByIndex(index, this.m_level_Idx, castedMB.level);
        // sort_weight is the only column here read as a 64-bit value, and its accessors return
        // long to match.
        castedMB.sortWeight = this.GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, castedMB.sortWeight);
        castedMB.gotoId = this.GetIntEntryItemByIndex(index, this.m_gotoId_Idx, castedMB.gotoId);
        // auto fill keys
        castedMB.nameText = TextService.GetTextModel(castedMB.nameId);
        // This lookup and the nameText one above use nameId and descId as just read from the row.
        // They must stay after those reads, or they would resolve whatever ids the model held
        // before this row.
        castedMB.descText = TextService.GetTextModel(castedMB.descId);
    }
    /// <summary>
    /// Forwards the row id, the header-name constant and def unchanged to the base GetEntryItem. It
    /// names the column by string and does not use the position cached in DoInit.
    /// </summary>
    public int GetqualityById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_quality, def);
    }
    /// <summary>
    /// The by-index twin addresses the row by position through GetEntryItemByIndex. It still names
    /// the column by header string rather than by m_quality_Idx.
    /// </summary>
    public int GetqualityByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_quality, def);
    }
    public int GetpetShowTypeById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_pet_showtype, def);
    }
    public int GetpetShowTypeByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_pet_showtype, def);
    }
    /// <summary>
    /// For bool columns def defaults to false, for string columns (aptitude_list, icon) to null,
    /// and for the rest to 0 or 0L.
    /// </summary>
    public bool GetisMutateById(int id, bool def = false)
    {
        return base.GetEntryItem<bool>(id, c_is_mutable, def);
    }
    public bool GetisMutateByIndex(int idx, bool def = false)
    {
        return base.GetEntryItemByIndex<bool>(idx, c_is_mutable, def);
    }
    public string GetaptitudeListStrById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_aptitude_list, def);
    }
    public string GetaptitudeListStrByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_aptitude_list, def);
    }
    public int GetfixedSkillIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_fixed_skill, def);
    }
    public int GetfixedSkillIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_fixed_skill, def);
    }
    public int GetmutatueIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_mutate_id, def);
    }
    public int GetmutatueIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_mutate_id, def);
    }
    public int GetobjectIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_object_id, def);
    }
    public int GetobjectIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_object_id, def);
    }
    public int GetgetWayById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_get_way, def);
    }
    public int GetgetWayByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_get_way, def);
    }
    /// <summary>
    /// The sheet's "id" column is exposed as cfgId, the same field DoFillModel writes it to.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_level, def);
    }
    /// <summary>
    /// Returns long, consistent with the Int64 read in DoFillModel. An int def passed by a caller
    /// widens implicitly.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return base.GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return base.GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    /// <summary>
    /// The gotoId pair follows the same by-id and by-index pattern as the pairs above.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}

/*
 * Copies rows of a CSV sheet into PlayerEquipmentEntryModel objects, using the lite loader base.
 * DoInit runs the base setup and then caches the header position of each of the ten columns.
 * DoFillModel reads one row, storing id, name, extra quality, repair flag and score as ints and
 * keeping the five list and rate columns as unparsed strings. Unlike the buff and drop-config
 * loaders, it resolves no display text from nameId. The getter pairs read single cells by row id
 * or by row position through the column-name constants.
 */
using UnityEngine;
using System.Xml.Serialization;

public class PlayerEquipmentEntryModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Sheet header names; both the cached lookups in DoInit and the getter pairs use them.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_extra_quality = "extra_quality";
    /// <summary>
    /// Despite the flag-like name, this column is read as an int into isCanRepairIdx, and its
    /// getters also return int.
    /// </summary>
    public const string c_is_can_repair = "is_can_repair";
    public const string c_attr_list = "attr_list";
    public const string c_levelup_skill_list = "levelup_skill_list";
    public const string c_levelup_career_skill_list = "levelup_career_skill_list";
    public const string c_reduce_dury_rate = "reduce_dury_rate";
    public const string c_levelup_bate_rate = "levelup_bate_rate";
    public const string c_score = "score";
    /// <summary>
    /// Column positions, -1 until DoInit fills them from the header.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_extra_quality_Idx = -1;
    public int m_is_can_repair_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_levelup_skill_list_Idx = -1;
    public int m_levelup_career_skill_list_Idx = -1;
    public int m_reduce_dury_rate_Idx = -1;
    public int m_levelup_bate_rate_Idx = -1;
    public int m_score_Idx = -1;


    protected override void DoInit()
    {
        base.DoInit();

		// Positions are resolved once here and then reused by DoFillModel for every row.
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_extra_quality_Idx = sheet.GetHeaderIndex(c_extra_quality);
		m_is_can_repair_Idx = sheet.GetHeaderIndex(c_is_can_repair);
		m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
		m_levelup_skill_list_Idx = sheet.GetHeaderIndex(c_levelup_skill_list);
		m_levelup_career_skill_list_Idx = sheet.GetHeaderIndex(c_levelup_career_skill_list);
		m_reduce_dury_rate_Idx = sheet.GetHeaderIndex(c_reduce_dury_rate);
		m_levelup_bate_rate_Idx = sheet.GetHeaderIndex(c_levelup_bate_rate);
		m_score_Idx = sheet.GetHeaderIndex(c_score);
	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // A direct cast, so any other LiteModelBase subtype throws InvalidCastException.
        PlayerEquipmentEntryModel model = (PlayerEquipmentEntryModel)mb;

        // This loader writes the id column to model.id, while the buff and drop-config loaders
        // write it to cfgId.
        model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.extraQuality = GetIntEntryItemByIndex(index, m_extra_quality_Idx, model.extraQuality);
        model.isCanRepairIdx = GetIntEntryItemByIndex(index, m_is_can_repair_Idx, model.isCanRepairIdx);
        // These five columns stay as raw strings in *Str fields; this loader does not split or
        // convert them.
        model.attrListStr = GetStringEntryItemByIndex(index, m_attr_list_Idx, model.attrListStr);
        model.levelupSkillListStr = GetStringEntryItemByIndex(index, m_levelup_skill_list_Idx, model.levelupSkillListStr);
        model.lvUpCareerSkillListStr = GetStringEntryItemByIndex(index, m_levelup_career_skill_list_Idx, model.lvUpCareerSkillListStr);
        model.reduceDuryRateStr = GetStringEntryItemByIndex(index, m_reduce_dury_rate_Idx, model.reduceDuryRateStr);
        model.lvUpBateRateStr = GetStringEntryItemByIndex(index, m_levelup_bate_rate_Idx, model.lvUpBateRateStr);
        // Like the other reads, score passes the model's current value as the default argument.
        model.score = GetIntEntryItemByIndex(index, m_score_Idx, model.score);


	}

	/// <summary>
	/// ById looks up by row id and ByIndex by row position; both use the column-name constant
	/// rather than the cached m_*_Idx field.
	/// </summary>
	public int GetidById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetidByIndex (int idx, int def = 0)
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
	public int GetextraQualityById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_extra_quality, def);
    }

    public int GetextraQualityByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_extra_quality, def);
    }
	public int GetisCanRepairIdxById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_is_can_repair, def);
    }

    public int GetisCanRepairIdxByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_is_can_repair, def);
    }
	/// <summary>
	/// String getters fall back to null unless the caller supplies a default.
	/// </summary>
	public string GetattrListStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_attr_list, def);
    }

    public string GetattrListStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_attr_list, def);
    }
	public string GetlevelupSkillListStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_levelup_skill_list, def);
    }

    public string GetlevelupSkillListStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_levelup_skill_list, def);
    }
	public string GetlvUpCareerSkillListStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_levelup_career_skill_list, def);
    }

    public string GetlvUpCareerSkillListStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_levelup_career_skill_list, def);
    }
	public string GetreduceDuryRateStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_reduce_dury_rate, def);
    }

    public string GetreduceDuryRateStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_reduce_dury_rate, def);
    }
	public string GetlvUpBateRateStrById (int id, string def = null)
    {
        return GetEntryItem<string>(id, c_levelup_bate_rate, def);
    }

    public string GetlvUpBateRateStrByIndex (int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_levelup_bate_rate, def);
    }
	/// <summary>
	/// score is read as int here, unlike the long sort_weight getters in the other loaders.
	/// </summary>
	public int GetscoreById (int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_score, def);
    }

    public int GetscoreByIndex (int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_score, def);
    }
}

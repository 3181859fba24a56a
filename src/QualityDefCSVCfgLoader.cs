/*
 * Maps rows of a CSV sheet onto QualityDef objects through the lite loader base, holding
 * per-quality colour ids and the names of several box, background and text assets. DoInit resolves
 * each header name to a column position once and caches it. DoFillModel copies one row into the
 * model through those positions, then resolves only the name text through TextService, since the
 * sheet has no description column. The ById and ByIndex getter pairs read single cells by header
 * name and do not use the cached positions. Some model field names differ from their headers, so
 * the column constants are what tie each field to the sheet.
 */
#pragma warning disable 162, 219, 414

public class QualityDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_std_tips_bg = "std_tips_bg";
	public const string c_std_color_id = "std_color_id";
	public const string c_std_qua_box = "std_qua_box";
	public const string c_std_pet_qua_txt = "std_pet_qua_txt";
	public const string c_std_tips_color_id = "std_tips_color_id";
	public const string c_extend_color_id_0 = "extend_color_id_0";
	public const string c_extend_color_id_1 = "extend_color_id_1";
	public const string c_extend_color_id_2 = "extend_color_id_2";
	public const string c_std_yuan_qua_box = "std_yuan_qua_box";
	public const string c_pet_skill_qua_box = "pet_skill_qua_box";
	public const string c_mount_bg = "mount_bg";
	/// <summary>
	/// Each column position is -1 until DoInit assigns it. DoFillModel depends on these values, so
	/// DoInit must run before any row is filled.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_std_tips_bg_Idx = -1;
	public int m_std_color_id_Idx = -1;
	public int m_std_qua_box_Idx = -1;
	public int m_std_pet_qua_txt_Idx = -1;
	public int m_std_tips_color_id_Idx = -1;
	public int m_extend_color_id_0_Idx = -1;
	public int m_extend_color_id_1_Idx = -1;
	public int m_extend_color_id_2_Idx = -1;
	public int m_std_yuan_qua_box_Idx = -1;
	public int m_pet_skill_qua_box_Idx = -1;
	public int m_mount_bg_Idx = -1;
	
	public QualityDefCSVCfgLoader() : base()
	{
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		// Each header is looked up once here, so later row fills avoid repeating the
		// name-to-position search.
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_std_tips_bg_Idx = sheet.GetHeaderIndex(c_std_tips_bg);
		m_std_color_id_Idx = sheet.GetHeaderIndex(c_std_color_id);
		m_std_qua_box_Idx = sheet.GetHeaderIndex(c_std_qua_box);
		m_std_pet_qua_txt_Idx = sheet.GetHeaderIndex(c_std_pet_qua_txt);
		m_std_tips_color_id_Idx = sheet.GetHeaderIndex(c_std_tips_color_id);
		m_extend_color_id_0_Idx = sheet.GetHeaderIndex(c_extend_color_id_0);
		m_extend_color_id_1_Idx = sheet.GetHeaderIndex(c_extend_color_id_1);
		m_extend_color_id_2_Idx = sheet.GetHeaderIndex(c_extend_color_id_2);
		m_std_yuan_qua_box_Idx = sheet.GetHeaderIndex(c_std_yuan_qua_box);
		m_pet_skill_qua_box_Idx = sheet.GetHeaderIndex(c_pet_skill_qua_box);
		m_mount_bg_Idx = sheet.GetHeaderIndex(c_mount_bg);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so a model of any other type throws InvalidCastException before any field
		// is written.
		QualityDef model = (QualityDef)mb;
		// Unlike the Pvp loaders, this stores the id column in model.id rather than cfgId. Each
		// read passes the model's current value as its last argument, the same slot the getters
		// fill with def.
		model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
		// The name column holds an integer text id, resolved at the end of this method.
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.stdTipsBg = GetStringEntryItemByIndex(index, m_std_tips_bg_Idx, model.stdTipsBg);
		// Colour columns are read as integer ids, while box, background and text-asset columns are
		// read as strings.
		model.stdColorId = GetIntEntryItemByIndex(index, m_std_color_id_Idx, model.stdColorId);
		model.stdQuaBox = GetStringEntryItemByIndex(index, m_std_qua_box_Idx, model.stdQuaBox);
		model.stdPetQuaTxt = GetStringEntryItemByIndex(index, m_std_pet_qua_txt_Idx, model.stdPetQuaTxt);
		// std_tips_color_id is stored in the field tipsColorId.
		model.tipsColorId = GetIntEntryItemByIndex(index, m_std_tips_color_id_Idx, model.tipsColorId);
		// extend_color_id_0, _1 and _2 are three separate columns, each copied into its own
		// numbered field rather than into a list.
		model.externdColorId_0 = GetIntEntryItemByIndex(index, m_extend_color_id_0_Idx, model.externdColorId_0);
		model.externdColorId_1 = GetIntEntryItemByIndex(index, m_extend_color_id_1_Idx, model.externdColorId_1);
		model.externdColorId_2 = GetIntEntryItemByIndex(index, m_extend_color_id_2_Idx, model.externdColorId_2);
		model.stdYuanQuaBox = GetStringEntryItemByIndex(index, m_std_yuan_qua_box_Idx, model.stdYuanQuaBox);
		model.petSkillQuaBox = GetStringEntryItemByIndex(index, m_pet_skill_qua_box_Idx, model.petSkillQuaBox);
		model.mountBg = GetStringEntryItemByIndex(index, m_mount_bg_Idx, model.mountBg);
		// Must follow the nameId read above. Moved earlier, it would resolve the model's previous
		// id instead of this row's.
		model.nameText = TextService.GetTextModel(model.nameId);
	}
	
	
	/// <summary>
	/// Reads the id column for the given id by header name, without m_id_Idx. def goes to
	/// GetEntryItem unchanged.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	/// <summary>
	/// Same column, addressed by row position idx.
	/// </summary>
	public int GetidByIndex(int idx, int def = 0)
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
	public string GetstdTipsBgById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_std_tips_bg, def);
	}
	public string GetstdTipsBgByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_std_tips_bg, def);
	}
	public int GetstdColorIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_std_color_id, def);
	}
	public int GetstdColorIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_std_color_id, def);
	}
	public string GetstdQuaBoxById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_std_qua_box, def);
	}
	public string GetstdQuaBoxByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_std_qua_box, def);
	}
	public string GetstdPetQuaTxtById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_std_pet_qua_txt, def);
	}
	public string GetstdPetQuaTxtByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_std_pet_qua_txt, def);
	}
	/// <summary>
	/// Reads the std_tips_color_id column, the same value DoFillModel stores in tipsColorId.
	/// </summary>
	public int GettipsColorIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_std_tips_color_id, def);
	}
	public int GettipsColorIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_std_tips_color_id, def);
	}
	/// <summary>
	/// Reads extend_color_id_0. The _1 and _2 getters below follow the same pattern for their own
	/// columns.
	/// </summary>
	public int GetexterndColorId_0ById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_extend_color_id_0, def);
	}
	public int GetexterndColorId_0ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_extend_color_id_0, def);
	}
	public int GetexterndColorId_1ById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_extend_color_id_1, def);
	}
	public int GetexterndColorId_1ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_extend_color_id_1, def);
	}
	public int GetexterndColorId_2ById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_extend_color_id_2, def);
	}
	public int GetexterndColorId_2ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_extend_color_id_2, def);
	}
	public string GetstdYuanQuaBoxById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_std_yuan_qua_box, def);
	}
	public string GetstdYuanQuaBoxByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_std_yuan_qua_box, def);
	}
	public string GetpetSkillQuaBoxById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_pet_skill_qua_box, def);
	}
	public string GetpetSkillQuaBoxByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_pet_skill_qua_box, def);
	}
	public string GetmountBgById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_mount_bg, def);
	}
	public string GetmountBgByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_mount_bg, def);
	}
}

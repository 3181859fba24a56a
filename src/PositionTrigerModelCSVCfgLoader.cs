/*
 * Turns rows of a CSV sheet into PositionTrigerModel objects describing a placed trigger. Each
 * trigger has map and line ids, a centre position, rotation, radius, box size, trigger type,
 * prefab name and command string, plus the shared id, name, desc, icon, classify, level,
 * sort_weight and gotoId columns. DoInit caches the column index of each of the seventeen headers.
 * DoFillModel reads one row through those indices, parsing three columns as Vector3 and one as
 * float, then resolves name and description text from the ids just read. The accessors fetch a
 * single cell by row id or by row position, using the header name and a typed default.
 */
using UnityEngine;

public class PositionTrigerModelCSVCfgLoader : CSVModelCfgLoader {
	public const string c_map_id = "map_id";
	public const string c_line_id = "line_id";
	/// <summary>
	/// center_position, rotation and box_size are each read as a Vector3 and radius as a float; the
	/// remaining columns are ints or strings.
	/// </summary>
	public const string c_center_position = "center_position";
	public const string c_rotation = "rotation";
	public const string c_radius = "radius";
	public const string c_box_size = "box_size";
	public const string c_trigger_type = "trigger_type";
	public const string c_prefab_name = "prefab_name";
	public const string c_cmd_str = "cmd_str";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Column positions, -1 until DoInit assigns them.
	/// </summary>
	public int m_map_id_Idx = -1;
	public int m_line_id_Idx = -1;
	public int m_center_position_Idx = -1;
	public int m_rotation_Idx = -1;
	public int m_radius_Idx = -1;
	public int m_box_size_Idx = -1;
	public int m_trigger_type_Idx = -1;
	public int m_prefab_name_Idx = -1;
	public int m_cmd_str_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	protected override void DoInit ()
	{
		// Base setup runs before any header is resolved against sheet.
		base.DoInit ();	
		
		m_map_id_Idx = sheet.GetHeaderIndex(c_map_id);
		m_line_id_Idx = sheet.GetHeaderIndex(c_line_id);
		m_center_position_Idx = sheet.GetHeaderIndex(c_center_position);
		m_rotation_Idx = sheet.GetHeaderIndex(c_rotation);
		m_radius_Idx = sheet.GetHeaderIndex(c_radius);
		m_box_size_Idx = sheet.GetHeaderIndex(c_box_size);
		m_trigger_type_Idx = sheet.GetHeaderIndex(c_trigger_type);
		m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
		m_cmd_str_Idx = sheet.GetHeaderIndex(c_cmd_str);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}
	
	protected override void DoFillModel (ModelBase mb, int index)
	{
		base.DoFillModel (mb, index);
		
		// mb has to be a PositionTrigerModel; otherwise model_t is null and the next line throws.
		var model_t = mb as PositionTrigerModel;
		
		model_t.mapId = GetIntEntryItemByIndex(index, m_map_id_Idx, model_t.mapId);
		model_t.lineId = GetIntEntryItemByIndex(index, m_line_id_Idx, model_t.lineId);
		// Each Vector3 read passes the field's current vector and stores the returned one in its
		// place.
		model_t.centerPosition = GetVector3EntryItemByIndex(index, m_center_position_Idx, model_t.centerPosition);
		// rotation is stored as a Vector3, not a Quaternion, so it carries three components
		// straight from the sheet.
		model_t.rotation = GetVector3EntryItemByIndex(index, m_rotation_Idx, model_t.rotation);
		// radius and boxSize are both filled for every row regardless of triggerType; nothing here
		// chooses between them.
		model_t.radius = GetFloatEntryItemByIndex(index, m_radius_Idx, model_t.radius);
		model_t.boxSize = GetVector3EntryItemByIndex(index, m_box_size_Idx, model_t.boxSize);
		model_t.triggerType = GetIntEntryItemByIndex(index, m_trigger_type_Idx, model_t.triggerType);
		model_t.prefabName = GetStringEntryItemByIndex(index, m_prefab_name_Idx, model_t.prefabName);
		// The cmd_str column lands in cmdString, and its accessors below are named GetcmdString...
		model_t.cmdString = GetStringEntryItemByIndex(index, m_cmd_str_Idx, model_t.cmdString);
		model_t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model_t.cfgId);
		model_t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model_t.nameId);
		model_t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model_t.descId);
		model_t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model_t.icon);
		model_t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model_t.classify);
		model_t.level = GetIntEntryItemByIndex(index, m_level_Idx, model_t.level);
		model_t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model_t.sortWeight);
		model_t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model_t.gotoId);
		
		// Placed after the nameId and descId reads so these lookups use this row's ids.
		model_t.nameText = TextService.GetTextModel(model_t.nameId);
		model_t.descText = TextService.GetTextModel(model_t.descId);
		
	}
	
	
	
	/// <summary>
	/// Reads map_id as an int for the row with this id; def defaults to 0.
	/// </summary>
	public int GetmapIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_map_id, def);
	}

	public int GetmapIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_map_id, def);
	}

	public int GetlineIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_line_id, def);
	}

	public int GetlineIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_line_id, def);
	}

	/// <summary>
	/// def is default(Vector3), the zero vector (0, 0, 0), unless the caller supplies one.
	/// </summary>
	public Vector3 GetcenterPositionById (int id, Vector3 def = default(Vector3))
	{
		return GetEntryItem<Vector3>(id, c_center_position, def);
	}

	public Vector3 GetcenterPositionByIndex (int idx, Vector3 def = default(Vector3))
	{
		return GetEntryItemByIndex<Vector3>(idx, c_center_position, def);
	}

	public Vector3 GetrotationById (int id, Vector3 def = default(Vector3))
	{
		return GetEntryItem<Vector3>(id, c_rotation, def);
	}

	public Vector3 GetrotationByIndex (int idx, Vector3 def = default(Vector3))
	{
		return GetEntryItemByIndex<Vector3>(idx, c_rotation, def);
	}

	/// <summary>
	/// radius is a float column; def 0 unless given.
	/// </summary>
	public float GetradiusById (int id, float def = 0)
	{
		return GetEntryItem<float>(id, c_radius, def);
	}

	public float GetradiusByIndex (int idx, float def = 0)
	{
		return GetEntryItemByIndex<float>(idx, c_radius, def);
	}

	public Vector3 GetboxSizeById (int id, Vector3 def = default(Vector3))
	{
		return GetEntryItem<Vector3>(id, c_box_size, def);
	}

	public Vector3 GetboxSizeByIndex (int idx, Vector3 def = default(Vector3))
	{
		return GetEntryItemByIndex<Vector3>(idx, c_box_size, def);
	}

	/// <summary>
	/// The trigger type is returned as a plain int with no mapping applied here.
	/// </summary>
	public int GettriggerTypeById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_trigger_type, def);
	}

	public int GettriggerTypeByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_trigger_type, def);
	}

	public string GetprefabNameById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_prefab_name, def);
	}

	public string GetprefabNameByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_prefab_name, def);
	}

	/// <summary>
	/// Reads the cmd_str column despite the cmdString name.
	/// </summary>
	public string GetcmdStringById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_cmd_str, def);
	}

	public string GetcmdStringByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_cmd_str, def);
	}

	public int GetcfgIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex (int idx, int def = 0)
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

	public int GetdescIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	public string GeticonById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetclassifyById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

	/// <summary>
	/// long to match the Int64 read of sort_weight in DoFillModel.
	/// </summary>
	public long GetsortWeightById (int id, long def = 0)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex (int idx, long def = 0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	public int GetgotoIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	/// <summary>
	/// By-position counterpart of GetgotoIdById, default 0.
	/// </summary>
	public int GetgotoIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

}

/*
 * Turns rows of a sheet into GangCallModel objects. DoInit resolves each header name to a column
 * position once. DoFillModel then copies one row into a model through those cached positions and
 * looks up the name and description text from the ids it just read. The Get…ById and Get…ByIndex
 * accessors read a single cell by header name without building a model. Besides the id, name,
 * desc, icon, classify and level columns, rows carry a map id, a destination position and rotation
 * as Vector3, a use_server_pos flag, a bubble id string, an activity id and a consume string.
 */
#region Model

using UnityEngine;

//召唤ui
public class GangCallModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    //地图id

    public const string c_map = "map";

    //资源坐标

    public const string c_dest_pos = "dest_pos";

    //目标部队朝向

    public const string c_dest_rot = "dest_rot";

    //坐标取值

    public const string c_use_server_pos = "use_server_pos";

    //气泡ID串

    public const string c_bubble_id = "bubble_id";

    //关联活动

    public const string c_activity_id = "activity_id";

    //操作限制

    public const string c_consume = "consume";

    //配置ID

    public const string c_id = "id";

    //队名称

    public const string c_name = "name";

    //队描述

    public const string c_desc = "desc";

    //图标

    public const string c_icon = "icon";

    //战队类型

    public const string c_classify = "classify";

    //战队等级

    public const string c_level = "level";


    /// <summary>
    /// Cached column positions, -1 until DoInit assigns them. DoFillModel reads through them, so
    /// DoInit has to have run before any row is filled.
    /// </summary>
    public int m_map_Idx = -1;
    public int m_dest_pos_Idx = -1;
    public int m_dest_rot_Idx = -1;
    public int m_use_server_pos_Idx = -1;
    public int m_bubble_id_Idx = -1;
    public int m_activity_id_Idx = -1;
    public int m_consume_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;

    public GangCallModelCSVCfgLoader()
    {

    }

    /// <summary>
    /// Looks up all thirteen header names once, after the base setup. The cached positions change
    /// only when DoInit runs again.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_map_Idx = sheet.GetHeaderIndex(c_map);
        m_dest_pos_Idx = sheet.GetHeaderIndex(c_dest_pos);
        m_dest_rot_Idx = sheet.GetHeaderIndex(c_dest_rot);
        m_use_server_pos_Idx = sheet.GetHeaderIndex(c_use_server_pos);
        m_bubble_id_Idx = sheet.GetHeaderIndex(c_bubble_id);
        m_activity_id_Idx = sheet.GetHeaderIndex(c_activity_id);
        m_consume_Idx = sheet.GetHeaderIndex(c_consume);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }

    /// <summary>
    /// Copies row `index` into a GangCallModel after the base fill. Each read passes the field's
    /// current value as its fallback argument. `mb` must be a GangCallModel, or the cast throws
    /// InvalidCastException.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var modelTyped = (GangCallModel)mb;
        modelTyped.mapId = GetIntEntryItemByIndex(index, m_map_Idx, modelTyped.mapId);
        // Both the position and the rotation go through the Vector3 reader into
        // UnityEngine.Vector3 fields. The rotation is therefore stored as three components, not as
        // a quaternion.
        modelTyped.destPos = GetVector3EntryItemByIndex(index, m_dest_pos_Idx, modelTyped.destPos);
        modelTyped.destRot = GetVector3EntryItemByIndex(index, m_dest_rot_Idx, modelTyped.destRot);
        // This read uses the untyped GetEntryItemByIndex form, whose result type follows the bool
        // argument, while the fields around it use typed helpers.
        modelTyped.useServerPos = GetEntryItemByIndex(index, m_use_server_pos_Idx, modelTyped.useServerPos);
        // bubble_id is stored as one raw string in bubbleIds and is not split here.
        modelTyped.bubbleIds = GetStringEntryItemByIndex(index, m_bubble_id_Idx, modelTyped.bubbleIds);
        modelTyped.activityId = GetIntEntryItemByIndex(index, m_activity_id_Idx, modelTyped.activityId);
        // The consume column is kept unparsed as consumeStr.
        modelTyped.consumeStr = GetStringEntryItemByIndex(index, m_consume_Idx, modelTyped.consumeStr);
        modelTyped.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelTyped.cfgId);
        modelTyped.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelTyped.nameId);
        modelTyped.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelTyped.descId);
        modelTyped.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelTyped.icon);
        modelTyped.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelTyped.classify);
        modelTyped.level = GetIntEntryItemByIndex(index, m_level_Idx, modelTyped.level);
        // These run only after nameId and descId are filled from this row, so the text models
        // match this row rather than the model's previous ids.
        modelTyped.nameText = TextService.GetTextModel(modelTyped.nameId);
        modelTyped.descText = TextService.GetTextModel(modelTyped.descId);
    }
    #region 与策划配定义的提取特定key/index
    
    /// <summary>
    /// Accessors address a column by its header name on each call instead of through the cached
    /// index. ById selects the row by configured id, and ByIndex selects it by row position. Each
    /// accessor returns the type of its def argument.
    /// </summary>
    public int GetmapIdById(int id, int def = default(int)) { return GetEntryItem(id, c_map, def); }
    public int GetmapIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_map, def); }

    /// <summary>
    /// When omitted, def for these Vector3 accessors is the zero vector (0,0,0).
    /// </summary>
    public Vector3 GetdestPosById(int id, Vector3 def = default(Vector3)) { return GetEntryItem(id, c_dest_pos, def); }
    public Vector3 GetdestPosByIndex(int idx, Vector3 def = default(Vector3)) { return GetEntryItemByIndex(idx, c_dest_pos, def); }

    public Vector3 GetdestRotById(int id, Vector3 def = default(Vector3)) { return GetEntryItem(id, c_dest_rot, def); }
    public Vector3 GetdestRotByIndex(int idx, Vector3 def = default(Vector3)) { return GetEntryItemByIndex(idx, c_dest_rot, def); }

    /// <summary>
    /// When omitted, def for the flag accessors is false.
    /// </summary>
    public bool GetuseServerPosById(int id, bool def = default(bool)) { return GetEntryItem(id, c_use_server_pos, def); }
    public bool GetuseServerPosByIndex(int idx, bool def = default(bool)) { return GetEntryItemByIndex(idx, c_use_server_pos, def); }

    public string GetbubbleIdsById(int id, string def = default(string)) { return GetEntryItem(id, c_bubble_id, def); }
    public string GetbubbleIdsByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_bubble_id, def); }

    public int GetactivityIdById(int id, int def = default(int)) { return GetEntryItem(id, c_activity_id, def); }
    public int GetactivityIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_activity_id, def); }

    public string GetconsumeStrById(int id, string def = default(string)) { return GetEntryItem(id, c_consume, def); }
    public string GetconsumeStrByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_consume, def); }

    public int GetcfgIdById(int id, int def = default(int)) { return GetEntryItem(id, c_id, def); }
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_id, def); }

    public int GetnameIdById(int id, int def = default(int)) { return GetEntryItem(id, c_name, def); }
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_name, def); }

    public int GetdescIdById(int id, int def = default(int)) { return GetEntryItem(id, c_desc, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_desc, def); }

    public string GeticonById(int id, string def = default(string)) { return GetEntryItem(id, c_icon, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_icon, def); }

    public int GetclassifyById(int id, int def = default(int)) { return GetEntryItem(id, c_classify, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_classify, def); }

    public int GetlevelById(int id, int def = default(int)) { return GetEntryItem(id, c_level, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_level, def); }


    #endregion
}
#endregion

/// <summary>
/// Loads MapTransferModel objects from a CSV sheet through the lite loader base, one sheet row per
/// model. DoInit looks up each column's header position once and caches it in the matching index
/// field. DoFillModel then uses those positions to copy one row's cells into the model, converting
/// them to int, enum, Vector3, float or string. The cached positions only mean anything after
/// DoInit has run, because each one holds -1 until then. The getters at the end read a single
/// column by header name instead of by cached position.
/// </summary>
public class MapTransferModelCSVCfgLoader : CSVLiteModelCfgLoader
    {
        /// <summary>
        /// Header names exactly as they appear in the sheet. Several differ from the model fields
        /// they fill: skill_id feeds transSkillId, and src_pos feeds srcPos. Renaming a model field
        /// leaves these strings alone, but renaming a sheet column means changing the matching
        /// constant.
        /// </summary>
        public const string c_id = "id";
        public const string c_name = "name";
        public const string c_type = "type";
        public const string c_skill_id = "skill_id";
        public const string c_map_id = "map_id";
        public const string c_src_pos = "src_pos";
        public const string c_src_rot = "src_rot";
        public const string c_dest_map_id = "dest_map_id";
        public const string c_dest_pos = "dest_pos";
        public const string c_dest_rot = "dest_rot";
        public const string c_radius = "radius";
        public const string c_prefab_name = "prefab_name";

        /// <summary>
        /// One cached column position per header constant above. Each stays -1 until DoInit
        /// replaces it with the result of the sheet's header lookup.
        /// </summary>
        public int m_id_Idx = -1;
        public int m_name_Idx = -1;
        public int m_type_Idx = -1;
        public int m_skill_id_Idx = -1;
        public int m_map_id_Idx = -1;
        public int m_src_pos_Idx = -1;
        public int m_src_rot_Idx = -1;
        public int m_dest_map_id_Idx = -1;
        public int m_dest_pos_Idx = -1;
        public int m_dest_rot_Idx = -1;
        public int m_radius_Idx = -1;
        public int m_prefab_name_Idx = -1;

        protected override void DoInit()
        {
            base.DoInit();
            m_id_Idx = sheet.GetHeaderIndex(c_id);
            m_name_Idx = sheet.GetHeaderIndex(c_name);
            m_type_Idx = sheet.GetHeaderIndex(c_type);
            m_skill_id_Idx = sheet.GetHeaderIndex(c_skill_id);
            m_map_id_Idx = sheet.GetHeaderIndex(c_map_id);
            m_src_pos_Idx = sheet.GetHeaderIndex(c_src_pos);
            m_src_rot_Idx = sheet.GetHeaderIndex(c_src_rot);
            m_dest_map_id_Idx = sheet.GetHeaderIndex(c_dest_map_id);
            m_dest_pos_Idx = sheet.GetHeaderIndex(c_dest_pos);
            m_dest_rot_Idx = sheet.GetHeaderIndex(c_dest_rot);
            m_radius_Idx = sheet.GetHeaderIndex(c_radius);
            m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
        }

        /// <summary>
        /// Fills mb from sheet row index, one column at a time, using the cached positions. For
        /// each cell it passes the model's current field value as the last argument, the slot the
        /// getters below call def, so the model's existing value acts as that column's fallback.
        /// </summary>
        protected override void DoFillModel(LiteModelBase mb, int index)
        {
            base.DoFillModel(mb, index);
            // The cast throws InvalidCastException if any other LiteModelBase subtype is passed
            // in, so this loader must only be used with MapTransferModel instances.
            MapTransferModel m = (MapTransferModel)mb;
            m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
            // The name column is read as an int, like the int name getters below, so the sheet
            // holds a number here rather than display text.
            m.name = GetIntEntryItemByIndex(index, m_name_Idx, m.name);
            // The cell is parsed into the MapTransferType enum. The getters below use
            // MapTransferType.eStatic when no def is given.
            m.type = GetEnumEntryItemByIndex<MapTransferType>(index, m_type_Idx, m.type);
            m.transSkillId = GetIntEntryItemByIndex(index, m_skill_id_Idx, m.transSkillId);
            m.mapId = GetIntEntryItemByIndex(index, m_map_id_Idx, m.mapId);
            // The position and rotation columns all become Vector3 values.
            m.srcPos = GetVector3EntryItemByIndex(index, m_src_pos_Idx, m.srcPos);
            m.srcRot = GetVector3EntryItemByIndex(index, m_src_rot_Idx, m.srcRot);
            m.destMapId = GetIntEntryItemByIndex(index, m_dest_map_id_Idx, m.destMapId);
            m.destPos = GetVector3EntryItemByIndex(index, m_dest_pos_Idx, m.destPos);
            m.destRot = GetVector3EntryItemByIndex(index, m_dest_rot_Idx, m.destRot);
            m.radius = GetFloatEntryItemByIndex(index, m_radius_Idx, m.radius);
            m.prefabName = GetStringEntryItemByIndex(index, m_prefab_name_Idx, m.prefabName);
        }

        #region predefined getters.

        /// <summary>
        /// Like every getter in this region, it names its column through the header constant rather
        /// than a cached index field. The returned type follows def, which defaults to 0 here. The
        /// ById form takes a row id, and the ByIndex form below takes a row position.
        /// </summary>
        public int GetidById(int id, int def = 0)
        {
            return GetEntryItem(id, c_id, def);
        }

        public int GetidByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_id, def);
        }

        public int GetnameById(int id, int def = 0)
        {
            return GetEntryItem(id, c_name, def);
        }

        public int GetnameByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_name, def);
        }

        public MapTransferType GettypeById(int id, MapTransferType def = MapTransferType.eStatic)
        {
            return GetEntryItem(id, c_type, def);
        }

        public MapTransferType GettypeByIndex(int idx, MapTransferType def = MapTransferType.eStatic)
        {
            return GetEntryItemByIndex(idx, c_type, def);
        }

        /// <summary>
        /// The method name follows the model field transSkillId, but the column it reads is
        /// skill_id.
        /// </summary>
        public int GettransSkillIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_skill_id, def);
        }

        public int GettransSkillIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_skill_id, def);
        }

        public int GetmapIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_map_id, def);
        }

        public int GetmapIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_map_id, def);
        }

        /// <summary>
        /// default(UnityEngine.Vector3) is the zero vector (0, 0, 0), so a caller that leaves out
        /// def passes the origin.
        /// </summary>
        public UnityEngine.Vector3 GetsrcPosById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItem(id, c_src_pos, def);
        }

        public UnityEngine.Vector3 GetsrcPosByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItemByIndex(idx, c_src_pos, def);
        }

        public UnityEngine.Vector3 GetsrcRotById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItem(id, c_src_rot, def);
        }

        public UnityEngine.Vector3 GetsrcRotByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItemByIndex(idx, c_src_rot, def);
        }

        public int GetdestMapIdById(int id, int def = 0)
        {
            return GetEntryItem(id, c_dest_map_id, def);
        }

        public int GetdestMapIdByIndex(int idx, int def = 0)
        {
            return GetEntryItemByIndex(idx, c_dest_map_id, def);
        }

        public UnityEngine.Vector3 GetdestPosById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItem(id, c_dest_pos, def);
        }

        public UnityEngine.Vector3 GetdestPosByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItemByIndex(idx, c_dest_pos, def);
        }

        public UnityEngine.Vector3 GetdestRotById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItem(id, c_dest_rot, def);
        }

        public UnityEngine.Vector3 GetdestRotByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
        {
            return GetEntryItemByIndex(idx, c_dest_rot, def);
        }

        public float GetradiusById(int id, float def = 0)
        {
            return GetEntryItem(id, c_radius, def);
        }

        public float GetradiusByIndex(int idx, float def = 0)
        {
            return GetEntryItemByIndex(idx, c_radius, def);
        }

        /// <summary>
        /// String getters default def to null rather than to an empty string.
        /// </summary>
        public string GetprefabNameById(int id, string def = null)
        {
            return GetEntryItem(id, c_prefab_name, def);
        }

        public string GetprefabNameByIndex(int idx, string def = null)
        {
            return GetEntryItemByIndex(idx, c_prefab_name, def);
        }

        #endregion
    }

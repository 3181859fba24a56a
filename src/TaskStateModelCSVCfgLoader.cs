/// <summary>
/// Reads a task-state configuration sheet into TaskStateModel objects, using the same two-step
/// pattern as the task loader. DoInit caches each header's column index, and DoFillModel converts
/// one row through those indices before attaching TextService text models. The state's type column
/// is parsed into the TaskStateType enum. The command and trigger columns are kept as unparsed
/// strings.
/// </summary>
public class TaskStateModelCSVCfgLoader : CSVModelCfgLoader {
		/// <summary>
		/// c_type fills the enum property type, c_goto_cmds fills gotoCmds, and c_no_auto_circle
		/// fills noAutoCircle. The getter pairs below are named after these properties but look up
		/// the snake_case header.
		/// </summary>
		public const string c_type = "type";
		public const string c_exclusive = "exclusive";
		public const string c_auto = "auto";
		public const string c_triggers = "triggers";
		public const string c_goto_cmds = "goto_cmds";
		public const string c_cmds = "cmds";
		public const string c_is_wait = "is_wait";
		public const string c_guide_cmds = "guide_cmds";
		public const string c_para_cmds = "para_cmds";
		public const string c_no_auto_circle = "no_auto_circle";
		/// <summary>
		/// These shared columns use the same header strings and target properties as the task
		/// loader.
		/// </summary>
		public const string c_id = "id";
		public const string c_name = "name";
		public const string c_desc = "desc";
		public const string c_icon = "icon";
		public const string c_classify = "classify";
		public const string c_level = "level";
		public const string c_sort_weight = "sort_weight";
		public const string c_gotoId = "gotoId";

		/// <summary>
		/// Cached column positions, each -1 until DoInit assigns it.
		/// </summary>
		public int m_type_Idx = -1;
		public int m_exclusive_Idx = -1;
		public int m_auto_Idx = -1;
		public int m_triggers_Idx = -1;
		public int m_goto_cmds_Idx = -1;
		public int m_cmds_Idx = -1;
		public int m_is_wait_Idx = -1;
		public int m_guide_cmds_Idx = -1;
		public int m_para_cmds_Idx = -1;
		public int m_no_auto_circle_Idx = -1;
		public int m_id_Idx = -1;
		public int m_name_Idx = -1;
		public int m_desc_Idx = -1;
		public int m_icon_Idx = -1;
		public int m_classify_Idx = -1;
		public int m_level_Idx = -1;
		public int m_sort_weight_Idx = -1;
		public int m_gotoId_Idx = -1;

		/// <summary>
		/// The base class must initialise first, because `sheet` comes from it.
		/// </summary>
		protected override void DoInit() {
			base.DoInit();

			m_type_Idx = sheet.GetHeaderIndex(c_type);
			m_exclusive_Idx = sheet.GetHeaderIndex(c_exclusive);
			m_auto_Idx = sheet.GetHeaderIndex(c_auto);
			m_triggers_Idx = sheet.GetHeaderIndex(c_triggers);
			m_goto_cmds_Idx = sheet.GetHeaderIndex(c_goto_cmds);
			m_cmds_Idx = sheet.GetHeaderIndex(c_cmds);
			m_is_wait_Idx = sheet.GetHeaderIndex(c_is_wait);
			m_guide_cmds_Idx = sheet.GetHeaderIndex(c_guide_cmds);
			m_para_cmds_Idx = sheet.GetHeaderIndex(c_para_cmds);
			m_no_auto_circle_Idx = sheet.GetHeaderIndex(c_no_auto_circle);
			m_id_Idx = sheet.GetHeaderIndex(c_id);
			m_name_Idx = sheet.GetHeaderIndex(c_name);
			m_desc_Idx = sheet.GetHeaderIndex(c_desc);
			m_icon_Idx = sheet.GetHeaderIndex(c_icon);
			m_classify_Idx = sheet.GetHeaderIndex(c_classify);
			m_level_Idx = sheet.GetHeaderIndex(c_level);
			m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
			m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
		}

		/// <summary>
		/// The base class fills first, and this method then casts to TaskStateModel. Any other
		/// subtype throws InvalidCastException. Each read passes the property's current value as
		/// its last argument.
		/// </summary>
		protected override void DoFillModel(ModelBase mb, int index) {
			base.DoFillModel(mb, index);
			TaskStateModel model = (TaskStateModel)mb;
			// type is the only enum-typed column. It is read through the enum helper for
			// TaskStateType, not as a plain int.
			model.type = GetEnumEntryItemByIndex<TaskStateType>(index, m_type_Idx, model.type);
			model.exclusive = GetEntryItemByIndex<bool>(index, m_exclusive_Idx, model.exclusive);
			model.auto = GetEntryItemByIndex<bool>(index, m_auto_Idx, model.auto);
			// triggers, gotoCmds, cmds, guideCmds and paraCmds keep the raw cell text. Nothing in
			// this loader parses them.
			model.triggers = GetStringEntryItemByIndex<string>(index, m_triggers_Idx, model.triggers);
			model.gotoCmds = GetStringEntryItemByIndex<string>(index, m_goto_cmds_Idx, model.gotoCmds);
			model.cmds = GetStringEntryItemByIndex<string>(index, m_cmds_Idx, model.cmds);
			model.isWait = GetEntryItemByIndex<bool>(index, m_is_wait_Idx, model.isWait);
			model.guideCmds = GetStringEntryItemByIndex<string>(index, m_guide_cmds_Idx, model.guideCmds);
			model.paraCmds = GetStringEntryItemByIndex<string>(index, m_para_cmds_Idx, model.paraCmds);
			// noAutoCircle is read as a string, not a bool, and its getters also return string.
			model.noAutoCircle = GetStringEntryItemByIndex<string>(index, m_no_auto_circle_Idx, model.noAutoCircle);
			model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
			model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
			model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
			model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
			model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
			model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
			// sortWeight is read with the 64-bit helper, matching its long getters.
			model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
			model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

			// text models
			model.nameText = TextService.GetTextModel(model.nameId);
			// Both text lookups run after nameId and descId are read in this call, so they use
			// this row's IDs.
			model.descText = TextService.GetTextModel(model.descId);
		}

		/// <summary>
		/// def defaults to default(TaskStateType), the enum's zero value, whether or not a named
		/// member has that value.
		/// </summary>
		public TaskStateType GettypeById(int id, TaskStateType def = default(TaskStateType)) {
			return GetEntryItem(id, c_type, def);
		}
		public TaskStateType GettypeByIndex(int idx, TaskStateType def = default(TaskStateType)) {
			return GetEntryItemByIndex(idx, c_type, def);
		}

		/// <summary>
		/// bool getters default def to false. They look up by header name, not through the cached
		/// index fields.
		/// </summary>
		public bool GetexclusiveById(int id, bool def = false) {
			return GetEntryItem(id, c_exclusive, def);
		}
		public bool GetexclusiveByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_exclusive, def);
		}

		public bool GetautoById(int id, bool def = false) {
			return GetEntryItem(id, c_auto, def);
		}
		public bool GetautoByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_auto, def);
		}

		/// <summary>
		/// string getters default def to null.
		/// </summary>
		public string GettriggersById(int id, string def = default(string)) {
			return GetEntryItem(id, c_triggers, def);
		}
		public string GettriggersByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_triggers, def);
		}

		public string GetgotoCmdsById(int id, string def = default(string)) {
			return GetEntryItem(id, c_goto_cmds, def);
		}
		public string GetgotoCmdsByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_goto_cmds, def);
		}

		public string GetcmdsById(int id, string def = default(string)) {
			return GetEntryItem(id, c_cmds, def);
		}
		public string GetcmdsByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_cmds, def);
		}

		public bool GetisWaitById(int id, bool def = false) {
			return GetEntryItem(id, c_is_wait, def);
		}
		public bool GetisWaitByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_is_wait, def);
		}

		public string GetguideCmdsById(int id, string def = default(string)) {
			return GetEntryItem(id, c_guide_cmds, def);
		}
		public string GetguideCmdsByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_guide_cmds, def);
		}

		public string GetparaCmdsById(int id, string def = default(string)) {
			return GetEntryItem(id, c_para_cmds, def);
		}
		public string GetparaCmdsByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_para_cmds, def);
		}

		public string GetnoAutoCircleById(int id, string def = default(string)) {
			return GetEntryItem(id, c_no_auto_circle, def);
		}
		public string GetnoAutoCircleByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_no_auto_circle, def);
		}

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

		public string GeticonById(int id, string def = default(string)) {
			return GetEntryItem(id, c_icon, def);
		}
		public string GeticonByIndex(int idx, string def = default(string)) {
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

		/// <summary>
		/// The long pair defaults def to 0, widened from int.
		/// </summary>
		public long GetsortWeightById(int id, long def = 0) {
			return GetEntryItem(id, c_sort_weight, def);
		}
		public long GetsortWeightByIndex(int idx, long def = 0) {
			return GetEntryItemByIndex(idx, c_sort_weight, def);
		}

		/// <summary>
		/// gotoId is read as int here as well, matching the task loader's gotoId column.
		/// </summary>
		public int GetgotoIdById(int id, int def = 0) {
			return GetEntryItem(id, c_gotoId, def);
		}
		public int GetgotoIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_gotoId, def);
		}
}

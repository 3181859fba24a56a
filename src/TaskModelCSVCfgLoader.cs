/// <summary>
/// Reads a task configuration sheet and turns each row into a TaskModel, and also offers per-column
/// lookups on the same sheet. The string constants are the sheet's header names. DoInit resolves
/// each header to a column index once and caches it in the matching field. DoFillModel then reads
/// one row through those cached indices, converting each cell to int, long, bool or string, and
/// finally attaches name and description text models from TextService. The GetXById / GetXByIndex
/// pairs are a separate read path that looks cells up by header name, with a caller-supplied
/// default.
/// </summary>
public class TaskModelCSVCfgLoader : CSVModelCfgLoader {
		/// <summary>
		/// Each header constant is used twice: once in DoInit to find its column, and once by its
		/// getter pair. Several property names differ from their column names. c_schedule fills
		/// showSchedule, c_task_hardness fills hardness, c_award_icon fills awardIconId,
		/// c_next_task fills nextTaskIdStr and c_id fills cfgId. A renamed sheet column therefore
		/// needs only its constant changed, but searching for a property name will not find its
		/// column.
		/// </summary>
		public const string c_task_type = "task_type";
		public const string c_can_give_up = "can_give_up";
		public const string c_min_level = "min_level";
		public const string c_max_level = "max_level";
		public const string c_award_icon = "award_icon";
		public const string c_reward_drop = "reward_drop";
		public const string c_unacceptable_state = "unacceptable_state";
		public const string c_acceptable_state = "acceptable_state";
		public const string c_accepted_state = "accepted_state";
		public const string c_finished_state = "finished_state";
		public const string c_time_state = "time_state";
		public const string c_event_type = "event_type";
		public const string c_schedule = "schedule";
		public const string c_task_hardness = "task_hardness";
		public const string c_next_task = "next_task";
		public const string c_is_auto_commit = "is_auto_commit";
		public const string c_valid_time = "valid_time";
		public const string c_refresh_circle = "refresh_circle";
		public const string c_is_prompt_effect = "is_prompt_effect";
		public const string c_classify_list = "classify_list";
		public const string c_cut_to_task = "cut_to_task";
		public const string c_accept_hint = "accept_hint";
		/// <summary>
		/// The eight constants from id through gotoId also appear in TaskStateModelCSVCfgLoader
		/// with the same strings, and both loaders map them to the same model properties.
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
		/// These are cached column positions, one per header constant. Each starts at -1 and gets
		/// its real value only when DoInit runs. DoFillModel reads through these fields, so it
		/// depends on DoInit having run first.
		/// </summary>
		public int m_task_type_Idx = -1;
		public int m_can_give_up_Idx = -1;
		public int m_min_level_Idx = -1;
		public int m_max_level_Idx = -1;
		public int m_award_icon_Idx = -1;
		public int m_reward_drop_Idx = -1;
		public int m_unacceptable_state_Idx = -1;
		public int m_acceptable_state_Idx = -1;
		public int m_accepted_state_Idx = -1;
		public int m_finished_state_Idx = -1;
		public int m_time_state_Idx = -1;
		public int m_event_type_Idx = -1;
		public int m_schedule_Idx = -1;
		public int m_task_hardness_Idx = -1;
		public int m_next_task_Idx = -1;
		public int m_is_auto_commit_Idx = -1;
		public int m_valid_time_Idx = -1;
		public int m_refresh_circle_Idx = -1;
		public int m_is_prompt_effect_Idx = -1;
		public int m_classify_list_Idx = -1;
		public int m_cut_to_task_Idx = -1;
		public int m_accept_hint_Idx = -1;
		public int m_id_Idx = -1;
		public int m_name_Idx = -1;
		public int m_desc_Idx = -1;
		public int m_icon_Idx = -1;
		public int m_classify_Idx = -1;
		public int m_level_Idx = -1;
		public int m_sort_weight_Idx = -1;
		public int m_gotoId_Idx = -1;

		/// <summary>
		/// The base initialisation runs before any header lookup, because `sheet`, used below,
		/// belongs to the base class. After this method, each row fill indexes columns directly
		/// instead of matching header names again.
		/// </summary>
		protected override void DoInit() {
			base.DoInit();

			m_task_type_Idx = sheet.GetHeaderIndex(c_task_type);
			m_can_give_up_Idx = sheet.GetHeaderIndex(c_can_give_up);
			m_min_level_Idx = sheet.GetHeaderIndex(c_min_level);
			m_max_level_Idx = sheet.GetHeaderIndex(c_max_level);
			m_award_icon_Idx = sheet.GetHeaderIndex(c_award_icon);
			m_reward_drop_Idx = sheet.GetHeaderIndex(c_reward_drop);
			m_unacceptable_state_Idx = sheet.GetHeaderIndex(c_unacceptable_state);
			m_acceptable_state_Idx = sheet.GetHeaderIndex(c_acceptable_state);
			m_accepted_state_Idx = sheet.GetHeaderIndex(c_accepted_state);
			m_finished_state_Idx = sheet.GetHeaderIndex(c_finished_state);
			m_time_state_Idx = sheet.GetHeaderIndex(c_time_state);
			m_event_type_Idx = sheet.GetHeaderIndex(c_event_type);
			m_schedule_Idx = sheet.GetHeaderIndex(c_schedule);
			m_task_hardness_Idx = sheet.GetHeaderIndex(c_task_hardness);
			m_next_task_Idx = sheet.GetHeaderIndex(c_next_task);
			m_is_auto_commit_Idx = sheet.GetHeaderIndex(c_is_auto_commit);
			m_valid_time_Idx = sheet.GetHeaderIndex(c_valid_time);
			m_refresh_circle_Idx = sheet.GetHeaderIndex(c_refresh_circle);
			m_is_prompt_effect_Idx = sheet.GetHeaderIndex(c_is_prompt_effect);
			m_classify_list_Idx = sheet.GetHeaderIndex(c_classify_list);
			m_cut_to_task_Idx = sheet.GetHeaderIndex(c_cut_to_task);
			m_accept_hint_Idx = sheet.GetHeaderIndex(c_accept_hint);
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
		/// The base class fills its part of the model first, and this method then casts to
		/// TaskModel. Passing any other ModelBase subtype throws InvalidCastException at the cast.
		/// Each read passes the property's current value as its last argument, so whatever the base
		/// step or the model's initialisers left there is what the helper receives.
		/// </summary>
		protected override void DoFillModel(ModelBase mb, int index) {
			base.DoFillModel(mb, index);
			TaskModel model = (TaskModel)mb;
			model.taskType = GetIntEntryItemByIndex(index, m_task_type_Idx, model.taskType);
			// canGiveUp, showSchedule and cutToTask are read as bool. isAutoCommit and
			// isPromptEffect, below, are read as int despite their names. Code using them must
			// compare numbers, not test a flag.
			model.canGiveUp = GetEntryItemByIndex<bool>(index, m_can_give_up_Idx, model.canGiveUp);
			model.minLevel = GetIntEntryItemByIndex(index, m_min_level_Idx, model.minLevel);
			model.maxLevel = GetIntEntryItemByIndex(index, m_max_level_Idx, model.maxLevel);
			// awardIconId and icon are read as strings, not ints, matching the string return type
			// of their getters.
			model.awardIconId = GetStringEntryItemByIndex<string>(index, m_award_icon_Idx, model.awardIconId);
			model.rewardDrop = GetIntEntryItemByIndex(index, m_reward_drop_Idx, model.rewardDrop);
			model.unacceptableStateId = GetIntEntryItemByIndex(index, m_unacceptable_state_Idx, model.unacceptableStateId);
			model.acceptableStateId = GetIntEntryItemByIndex(index, m_acceptable_state_Idx, model.acceptableStateId);
			model.acceptedStateId = GetIntEntryItemByIndex(index, m_accepted_state_Idx, model.acceptedStateId);
			model.finishedStateId = GetIntEntryItemByIndex(index, m_finished_state_Idx, model.finishedStateId);
			model.timeStateId = GetIntEntryItemByIndex(index, m_time_state_Idx, model.timeStateId);
			model.eventType = GetIntEntryItemByIndex(index, m_event_type_Idx, model.eventType);
			model.showSchedule = GetEntryItemByIndex<bool>(index, m_schedule_Idx, model.showSchedule);
			model.hardness = GetIntEntryItemByIndex(index, m_task_hardness_Idx, model.hardness);
			// nextTaskIdStr and classifyListStr keep the raw cell text. Nothing here splits or
			// parses them into IDs.
			model.nextTaskIdStr = GetStringEntryItemByIndex<string>(index, m_next_task_Idx, model.nextTaskIdStr);
			model.isAutoCommit = GetIntEntryItemByIndex(index, m_is_auto_commit_Idx, model.isAutoCommit);
			model.validTime = GetIntEntryItemByIndex(index, m_valid_time_Idx, model.validTime);
			model.refreshCircle = GetIntEntryItemByIndex(index, m_refresh_circle_Idx, model.refreshCircle);
			model.isPromptEffect = GetIntEntryItemByIndex(index, m_is_prompt_effect_Idx, model.isPromptEffect);
			model.classifyListStr = GetStringEntryItemByIndex<string>(index, m_classify_list_Idx, model.classifyListStr);
			model.cutToTask = GetEntryItemByIndex<bool>(index, m_cut_to_task_Idx, model.cutToTask);
			model.acceptHint = GetIntEntryItemByIndex(index, m_accept_hint_Idx, model.acceptHint);
			// cfgId comes from the column headed "id".
			model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
			model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
			model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
			model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
			model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
			model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
			// sortWeight is the only column read with the 64-bit helper, matching the long type of
			// its getters. An int helper here would not hold values beyond the int range.
			model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
			model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

			// text models
			model.nameText = TextService.GetTextModel(model.nameId);
			// descText, like nameText, is looked up only after nameId and descId have been read in
			// this call. The lookups therefore use this row's IDs. Moving them above the ID reads
			// would look up stale or default IDs.
			model.descText = TextService.GetTextModel(model.descId);
		}

		/// <summary>
		/// The ById form passes an id and the ByIndex form passes a row index. Both look the cell
		/// up by the header-name constant, not by the cached m_*_Idx fields, and hand def through
		/// to the base lookup. For example, GettaskTypeById(5) passes 5, "task_type" and 0.
		/// </summary>
		public int GettaskTypeById(int id, int def = 0) {
			return GetEntryItem(id, c_task_type, def);
		}
		public int GettaskTypeByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_task_type, def);
		}

		/// <summary>
		/// bool getters default def to false.
		/// </summary>
		public bool GetcanGiveUpById(int id, bool def = false) {
			return GetEntryItem(id, c_can_give_up, def);
		}
		public bool GetcanGiveUpByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_can_give_up, def);
		}

		public int GetminLevelById(int id, int def = 0) {
			return GetEntryItem(id, c_min_level, def);
		}
		public int GetminLevelByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_min_level, def);
		}

		public int GetmaxLevelById(int id, int def = 0) {
			return GetEntryItem(id, c_max_level, def);
		}
		public int GetmaxLevelByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_max_level, def);
		}

		/// <summary>
		/// string getters default def to default(string), which is null.
		/// </summary>
		public string GetawardIconIdById(int id, string def = default(string)) {
			return GetEntryItem(id, c_award_icon, def);
		}
		public string GetawardIconIdByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_award_icon, def);
		}

		public int GetrewardDropById(int id, int def = 0) {
			return GetEntryItem(id, c_reward_drop, def);
		}
		public int GetrewardDropByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_reward_drop, def);
		}

		/// <summary>
		/// The four state-ID getters and the time-state pair each read their own column as int.
		/// They match the five *StateId properties filled in DoFillModel.
		/// </summary>
		public int GetunacceptableStateIdById(int id, int def = 0) {
			return GetEntryItem(id, c_unacceptable_state, def);
		}
		public int GetunacceptableStateIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_unacceptable_state, def);
		}

		public int GetacceptableStateIdById(int id, int def = 0) {
			return GetEntryItem(id, c_acceptable_state, def);
		}
		public int GetacceptableStateIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_acceptable_state, def);
		}

		public int GetacceptedStateIdById(int id, int def = 0) {
			return GetEntryItem(id, c_accepted_state, def);
		}
		public int GetacceptedStateIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_accepted_state, def);
		}

		public int GetfinishedStateIdById(int id, int def = 0) {
			return GetEntryItem(id, c_finished_state, def);
		}
		public int GetfinishedStateIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_finished_state, def);
		}

		public int GettimeStateIdById(int id, int def = 0) {
			return GetEntryItem(id, c_time_state, def);
		}
		public int GettimeStateIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_time_state, def);
		}

		public int GeteventTypeById(int id, int def = 0) {
			return GetEntryItem(id, c_event_type, def);
		}
		public int GeteventTypeByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_event_type, def);
		}

		/// <summary>
		/// This pair is named after showSchedule but reads the column "schedule".
		/// </summary>
		public bool GetshowScheduleById(int id, bool def = false) {
			return GetEntryItem(id, c_schedule, def);
		}
		public bool GetshowScheduleByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_schedule, def);
		}

		/// <summary>
		/// This pair is named after hardness but reads the column "task_hardness".
		/// </summary>
		public int GethardnessById(int id, int def = 0) {
			return GetEntryItem(id, c_task_hardness, def);
		}
		public int GethardnessByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_task_hardness, def);
		}

		public string GetnextTaskIdStrById(int id, string def = default(string)) {
			return GetEntryItem(id, c_next_task, def);
		}
		public string GetnextTaskIdStrByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_next_task, def);
		}

		/// <summary>
		/// isAutoCommit is returned as int, as in DoFillModel, not as bool.
		/// </summary>
		public int GetisAutoCommitById(int id, int def = 0) {
			return GetEntryItem(id, c_is_auto_commit, def);
		}
		public int GetisAutoCommitByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_is_auto_commit, def);
		}

		public int GetvalidTimeById(int id, int def = 0) {
			return GetEntryItem(id, c_valid_time, def);
		}
		public int GetvalidTimeByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_valid_time, def);
		}

		public int GetrefreshCircleById(int id, int def = 0) {
			return GetEntryItem(id, c_refresh_circle, def);
		}
		public int GetrefreshCircleByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_refresh_circle, def);
		}

		/// <summary>
		/// isPromptEffect is returned as int, as in DoFillModel, not as bool.
		/// </summary>
		public int GetisPromptEffectById(int id, int def = 0) {
			return GetEntryItem(id, c_is_prompt_effect, def);
		}
		public int GetisPromptEffectByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_is_prompt_effect, def);
		}

		public string GetclassifyListStrById(int id, string def = default(string)) {
			return GetEntryItem(id, c_classify_list, def);
		}
		public string GetclassifyListStrByIndex(int idx, string def = default(string)) {
			return GetEntryItemByIndex(idx, c_classify_list, def);
		}

		public bool GetcutToTaskById(int id, bool def = false) {
			return GetEntryItem(id, c_cut_to_task, def);
		}
		public bool GetcutToTaskByIndex(int idx, bool def = false) {
			return GetEntryItemByIndex(idx, c_cut_to_task, def);
		}

		public int GetacceptHintById(int id, int def = 0) {
			return GetEntryItem(id, c_accept_hint, def);
		}
		public int GetacceptHintByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_accept_hint, def);
		}

		/// <summary>
		/// GetcfgIdById takes an entry id and reads that entry's "id" column. The method parameter
		/// and the column are separate things even though they share the name.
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
		/// The long getters default def to 0. The literal is widened from int.
		/// </summary>
		public long GetsortWeightById(int id, long def = 0) {
			return GetEntryItem(id, c_sort_weight, def);
		}
		public long GetsortWeightByIndex(int idx, long def = 0) {
			return GetEntryItemByIndex(idx, c_sort_weight, def);
		}

		/// <summary>
		/// The gotoId column name keeps its camel-case spelling, unlike the snake_case headers
		/// above.
		/// </summary>
		public int GetgotoIdById(int id, int def = 0) {
			return GetEntryItem(id, c_gotoId, def);
		}
		public int GetgotoIdByIndex(int idx, int def = 0) {
			return GetEntryItemByIndex(idx, c_gotoId, def);
		}
}

public static partial class Formula
{
	/// <summary>
	/// Fills the static settings of Formula from one table. It loads the table text, parses it into
	/// a SheetModel, builds a lookup over the "Code" column into gCodeIdx, and then makes 729
	/// assignments. Each one finds the row whose code equals a string literal, reads that row's
	/// "Value" cell and stores the result in the matching static field. Only the listed codes are
	/// read: a sheet row whose code has no assignment here is ignored, and a field with no
	/// assignment here keeps its value. Calling the method again repeats every read and overwrites
	/// gCodeIdx and all 729 fields.
	/// </summary>
	public static void LoadFromCfg()
	{
		// The path is built by plain concatenation, with no separator or extension added here. If
		// AppSetting.csvPath is "cfg/", the argument becomes "cfg/conf_cli_define_Formula"; if
		// csvPath lacks its trailing separator, the table name is glued straight onto the last
		// folder name. The method has no other input: the table text decides every value below.
		var text = ResourcesService.LoadCfgText(AppSetting.csvPath + "conf_cli_define_Formula");
		// Null or empty text ends the method before anything is touched. No SheetModel is built,
		// gCodeIdx keeps whatever it held before, and every field keeps its current value: its
		// initializer on a first call, or the values from an earlier successful load. Text made
		// only of spaces or line breaks is not empty, so it passes this check and goes on to be
		// parsed.
		if (string.IsNullOrEmpty(text))
			return;
		// The parsed sheet is held only in the local variable data. This method does not keep it
		// in a field, so after it returns only gCodeIdx and the assigned fields carry anything
		// forward.
		var data = new SheetModel(text);
		// Formula is a static class, so gCodeIdx and every field assigned below are static and
		// shared by all callers. gCodeIdx is reassigned here, ahead of every FindIndexByCode call
		// that follows. GenerateIndex is given the column name "Code" and string as its type
		// argument, and every key passed to FindIndexByCode below is a string literal.
		gCodeIdx = data.GenerateIndex<string>("Code");
		// Every assignment from here to the end has the same shape. FindIndexByCode(literal) picks
		// the row, GetEntryItem reads the "Value" column of that row, and the field's own current
		// value goes in as the third argument before the result overwrites it. Arguments run left
		// to right, so the row lookup happens before the current value is read. The key is a
		// literal, not nameof, so renaming a field leaves its key unchanged. In each assignment
		// the literal matches its field's name exactly. This first block covers twelve
		// FMA_SPECIAL_ITEM_ keys.
		FMA_SPECIAL_ITEM_YINBI = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_YINBI"), "Value", FMA_SPECIAL_ITEM_YINBI);
		FMA_SPECIAL_ITEM_YINDING = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_YINDING"), "Value", FMA_SPECIAL_ITEM_YINDING);
		FMA_SPECIAL_ITEM_LONGBI = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_LONGBI"), "Value", FMA_SPECIAL_ITEM_LONGBI);
		FMA_SPECIAL_ITEM_LONGYU = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_LONGYU"), "Value", FMA_SPECIAL_ITEM_LONGYU);
		FMA_SPECIAL_ITEM_CULTIVATION = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_CULTIVATION"), "Value", FMA_SPECIAL_ITEM_CULTIVATION);
		FMA_SPECIAL_ITEM_SKILL_EXP = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_SKILL_EXP"), "Value", FMA_SPECIAL_ITEM_SKILL_EXP);
		FMA_SPECIAL_ITEM_EXP = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_EXP"), "Value", FMA_SPECIAL_ITEM_EXP);
		FMA_SPECIAL_ITEM_ACTIVE_POINT = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_ACTIVE_POINT"), "Value", FMA_SPECIAL_ITEM_ACTIVE_POINT);
		FMA_SPECIAL_ITEM_LEAGUE_MONEY = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_LEAGUE_MONEY"), "Value", FMA_SPECIAL_ITEM_LEAGUE_MONEY);
		FMA_SPECIAL_ITEM_LEAGUE_GONG = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_LEAGUE_GONG"), "Value", FMA_SPECIAL_ITEM_LEAGUE_GONG);
		FMA_SPECIAL_ITEM_VIP_EXP = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_VIP_EXP"), "Value", FMA_SPECIAL_ITEM_VIP_EXP);
		// FMA_SPECIAL_ITEM_BUSINESS_HAI is its own field with its own key. It is separate from
		// FMA_BUSINESS_HAI, which is read much further down. Each is filled only from its own row,
		// and neither reads the other.
		FMA_SPECIAL_ITEM_BUSINESS_HAI = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_BUSINESS_HAI"), "Value", FMA_SPECIAL_ITEM_BUSINESS_HAI);
		// Fourteen FMA_LANGUAGE_ keys follow: ten with word suffixes, then four numbered ones. The
		// "Value" column name is repeated as a literal in every assignment of the method. If that
		// column were renamed in the sheet, all 729 calls would need the new name, because no
		// shared constant holds it.
		FMA_LANGUAGE_U_JOIN_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_U_JOIN_GROUP"), "Value", FMA_LANGUAGE_U_JOIN_GROUP);
		FMA_LANGUAGE_SOMEONE_JOIN_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_SOMEONE_JOIN_GROUP"), "Value", FMA_LANGUAGE_SOMEONE_JOIN_GROUP);
		FMA_LANGUAGE_U_KICKED_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_U_KICKED_GROUP"), "Value", FMA_LANGUAGE_U_KICKED_GROUP);
		FMA_LANGUAGE_SOMEONE_KICKED_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_SOMEONE_KICKED_GROUP"), "Value", FMA_LANGUAGE_SOMEONE_KICKED_GROUP);
		FMA_LANGUAGE_U_QUIT_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_U_QUIT_GROUP"), "Value", FMA_LANGUAGE_U_QUIT_GROUP);
		FMA_LANGUAGE_SOMEONE_QUIT_GROUP = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_SOMEONE_QUIT_GROUP"), "Value", FMA_LANGUAGE_SOMEONE_QUIT_GROUP);
		FMA_LANGUAGE_GROUP_BREAKED = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_GROUP_BREAKED"), "Value", FMA_LANGUAGE_GROUP_BREAKED);
		FMA_LANGUAGE_GROUP_CANT_FOLLOW = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_GROUP_CANT_FOLLOW"), "Value", FMA_LANGUAGE_GROUP_CANT_FOLLOW);
		FMA_LANGUAGE_APPLY_REFUSED = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_APPLY_REFUSED"), "Value", FMA_LANGUAGE_APPLY_REFUSED);
		FMA_LANGUAGE_GROUP_CHANNEL_MESSAGE = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_GROUP_CHANNEL_MESSAGE"), "Value", FMA_LANGUAGE_GROUP_CHANNEL_MESSAGE);
		// FMA_LANGUAGE_8 through FMA_LANGUAGE_11 are four separate fields, not slots of an array,
		// and each has its own lookup. A sheet row coded FMA_LANGUAGE_12 would go unread until
		// both a field and an assignment for it exist here.
		FMA_LANGUAGE_8 = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_8"), "Value", FMA_LANGUAGE_8);
		FMA_LANGUAGE_9 = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_9"), "Value", FMA_LANGUAGE_9);
		FMA_LANGUAGE_10 = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_10"), "Value", FMA_LANGUAGE_10);
		FMA_LANGUAGE_11 = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_11"), "Value", FMA_LANGUAGE_11);
		// FMA_PLAYER_BORN_MAP_ID is read on its own. Other map keys read later, such as
		// FMA_MAINCITY_MAPID, FMA_LEAGUE_MAP_ID, FMA_TOWER_MAP_ID and FMA_1V1_MAP_ID, come from
		// separate rows. The method never copies one map value into another.
		FMA_PLAYER_BORN_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_PLAYER_BORN_MAP_ID"), "Value", FMA_PLAYER_BORN_MAP_ID);
		// The three cell-count keys, FMA_PACKAGE_CELL_COUNT, FMA_PACKAGE_MAX_CELL_COUNT and
		// FMA_STORAGE_CELL_COUNT, are read independently. Nothing here checks that the first is
		// not above the second, so that relation rests on the sheet data alone.
		// FMA_TASK_PACKAGE_CELL_COUNT is a fourth, separate count read further down.
		FMA_PACKAGE_CELL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PACKAGE_CELL_COUNT"), "Value", FMA_PACKAGE_CELL_COUNT);
		FMA_PACKAGE_MAX_CELL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PACKAGE_MAX_CELL_COUNT"), "Value", FMA_PACKAGE_MAX_CELL_COUNT);
		FMA_STORAGE_CELL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STORAGE_CELL_COUNT"), "Value", FMA_STORAGE_CELL_COUNT);
		// Seven equipment keys follow. Four of them end in _MIN_QUILITY and one in _MIN_LV, and
		// all five are used as written. Each threshold is stored exactly as GetEntryItem returns
		// it. The method does no clamping, no comparison between them and no conversion, so any
		// range rule they share belongs to the sheet or to the code that reads these fields.
		FMA_EQUIP_CAREER = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_CAREER"), "Value", FMA_EQUIP_CAREER);
		FMA_EQUIP_STREN_MIN_LV = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_STREN_MIN_LV"), "Value", FMA_EQUIP_STREN_MIN_LV);
		FMA_EQUIP_WASH_MIN_QUILITY = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_WASH_MIN_QUILITY"), "Value", FMA_EQUIP_WASH_MIN_QUILITY);
		FMA_EXTRA_CHANGE_MIN_QUILITY = data.GetEntryItem(FindIndexByCode("FMA_EXTRA_CHANGE_MIN_QUILITY"), "Value", FMA_EXTRA_CHANGE_MIN_QUILITY);
		FMA_DECOMPOSE_MIN_QUILITY = data.GetEntryItem(FindIndexByCode("FMA_DECOMPOSE_MIN_QUILITY"), "Value", FMA_DECOMPOSE_MIN_QUILITY);
		FMA_DECOMPOSE_RETURN_MIN_QUILITY = data.GetEntryItem(FindIndexByCode("FMA_DECOMPOSE_RETURN_MIN_QUILITY"), "Value", FMA_DECOMPOSE_RETURN_MIN_QUILITY);
		FMA_ALL_WASH_ITEM = data.GetEntryItem(FindIndexByCode("FMA_ALL_WASH_ITEM"), "Value", FMA_ALL_WASH_ITEM);
		// Three FMA_MARKET_ keys. FMA_MARKET_INCOME_TAX is stored as read, with no division or
		// percent scaling in this method. Code that applies it must know the unit the sheet uses;
		// this loader does nothing to it.
		FMA_MARKET_CONSUME_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_MARKET_CONSUME_ITEMID"), "Value", FMA_MARKET_CONSUME_ITEMID);
		FMA_MARKET_INCOME_TAX = data.GetEntryItem(FindIndexByCode("FMA_MARKET_INCOME_TAX"), "Value", FMA_MARKET_INCOME_TAX);
		FMA_MARKET_WATERED_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_MARKET_WATERED_TIMEOUT"), "Value", FMA_MARKET_WATERED_TIMEOUT);
		// Twelve FMA_STALL_ keys follow. FMA_STALL_BOOTH_INIT_COUNT and FMA_STALL_BOOTH_COUNT are
		// separate rows, and so are FMA_STALL_ON_SALE_POUNDAGE and its _MIN and _MAX companions
		// read a few assignments later. No line reads another line's field, so moving assignments
		// within the block changes no result. Adding a stall setting takes a field, a sheet row
		// and an assignment here.
		FMA_STALL_BOOTH_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STALL_BOOTH_COUNT"), "Value", FMA_STALL_BOOTH_COUNT);
		FMA_STALL_BOOTH_INIT_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STALL_BOOTH_INIT_COUNT"), "Value", FMA_STALL_BOOTH_INIT_COUNT);
		FMA_STALL_SELL_REQUIRE_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_STALL_SELL_REQUIRE_LEVEL"), "Value", FMA_STALL_SELL_REQUIRE_LEVEL);
		FMA_STALL_ON_SALE_TIME = data.GetEntryItem(FindIndexByCode("FMA_STALL_ON_SALE_TIME"), "Value", FMA_STALL_ON_SALE_TIME);
		FMA_STALL_ON_SALE_POUNDAGE = data.GetEntryItem(FindIndexByCode("FMA_STALL_ON_SALE_POUNDAGE"), "Value", FMA_STALL_ON_SALE_POUNDAGE);
		FMA_STALL_DEAL_TAX = data.GetEntryItem(FindIndexByCode("FMA_STALL_DEAL_TAX"), "Value", FMA_STALL_DEAL_TAX);
		FMA_STALL_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_STALL_ITEM_ID"), "Value", FMA_STALL_ITEM_ID);
		FMA_STALL_MAX_ONSALE_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STALL_MAX_ONSALE_COUNT"), "Value", FMA_STALL_MAX_ONSALE_COUNT);
		FMA_STALL_PAGE_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STALL_PAGE_COUNT"), "Value", FMA_STALL_PAGE_COUNT);
		// The _MIN and _MAX poundage keys are two independent reads. If the sheet gave a minimum
		// above the maximum, this method would store both as given, because no comparison or swap
		// happens here.
		FMA_STALL_ON_SALE_POUNDAGE_MIN = data.GetEntryItem(FindIndexByCode("FMA_STALL_ON_SALE_POUNDAGE_MIN"), "Value", FMA_STALL_ON_SALE_POUNDAGE_MIN);
		FMA_STALL_ON_SALE_POUNDAGE_MAX = data.GetEntryItem(FindIndexByCode("FMA_STALL_ON_SALE_POUNDAGE_MAX"), "Value", FMA_STALL_ON_SALE_POUNDAGE_MAX);
		FMA_STALL_MAX_FOLLOW_COUNT = data.GetEntryItem(FindIndexByCode("FMA_STALL_MAX_FOLLOW_COUNT"), "Value", FMA_STALL_MAX_FOLLOW_COUNT);
		// Four unrelated single keys: mail count, cultivation-per-talent, social maximum and
		// friend send maximum. Each follows the same lookup-then-read shape, and a missing row
		// affects only its own field.
		FMA_PLAYER_SHOW_MAIL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PLAYER_SHOW_MAIL_COUNT"), "Value", FMA_PLAYER_SHOW_MAIL_COUNT);
		FMA_PER_X_CULTIVATION_1_TALENT = data.GetEntryItem(FindIndexByCode("FMA_PER_X_CULTIVATION_1_TALENT"), "Value", FMA_PER_X_CULTIVATION_1_TALENT);
		FMA_SOCIAL_COUNT_MAX = data.GetEntryItem(FindIndexByCode("FMA_SOCIAL_COUNT_MAX"), "Value", FMA_SOCIAL_COUNT_MAX);
		FMA_FRIEND_SEND_ITEM_MAX = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_SEND_ITEM_MAX"), "Value", FMA_FRIEND_SEND_ITEM_MAX);
		// FMA_BUFF_DEAD is read first, then twelve FMA_SYSTEM_BUFF_ keys from
		// FMA_SYSTEM_BUFF_BAN_MOVE through FMA_SYSTEM_BUFF_REALIVE. That makes thirteen distinct
		// fields and thirteen distinct rows. No assignment combines them into a set or a mask, so
		// any grouping of these buff values happens where they are used.
		FMA_BUFF_DEAD = data.GetEntryItem(FindIndexByCode("FMA_BUFF_DEAD"), "Value", FMA_BUFF_DEAD);
		FMA_SYSTEM_BUFF_BAN_MOVE = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_MOVE"), "Value", FMA_SYSTEM_BUFF_BAN_MOVE);
		FMA_SYSTEM_BUFF_BAN_USE_SKILL = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_USE_SKILL"), "Value", FMA_SYSTEM_BUFF_BAN_USE_SKILL);
		FMA_SYSTEM_BUFF_BAN_PHY = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_PHY"), "Value", FMA_SYSTEM_BUFF_BAN_PHY);
		FMA_SYSTEM_BUFF_BAN_MAG = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_MAG"), "Value", FMA_SYSTEM_BUFF_BAN_MAG);
		FMA_SYSTEM_BUFF_BAN_USE_ITEM = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_USE_ITEM"), "Value", FMA_SYSTEM_BUFF_BAN_USE_ITEM);
		FMA_SYSTEM_BUFF_BAN_NORMAL_SKILL = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_BAN_NORMAL_SKILL"), "Value", FMA_SYSTEM_BUFF_BAN_NORMAL_SKILL);
		FMA_SYSTEM_BUFF_HIDE = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_HIDE"), "Value", FMA_SYSTEM_BUFF_HIDE);
		FMA_SYSTEM_BUFF_PROWL = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_PROWL"), "Value", FMA_SYSTEM_BUFF_PROWL);
		FMA_SYSTEM_BUFF_OB = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_OB"), "Value", FMA_SYSTEM_BUFF_OB);
		FMA_SYSTEM_BUFF_PET_RUN = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_PET_RUN"), "Value", FMA_SYSTEM_BUFF_PET_RUN);
		FMA_SYSTEM_BUFF_MAP = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_MAP"), "Value", FMA_SYSTEM_BUFF_MAP);
		FMA_SYSTEM_BUFF_REALIVE = data.GetEntryItem(FindIndexByCode("FMA_SYSTEM_BUFF_REALIVE"), "Value", FMA_SYSTEM_BUFF_REALIVE);
		// Four keys with the FMA_SYS_BUFF_ prefix, a different prefix from the FMA_SYSTEM_BUFF_
		// keys just above. The literal is used exactly as written, so a search for one prefix will
		// not find the other.
		FMA_SYS_BUFF_C_DEAD = data.GetEntryItem(FindIndexByCode("FMA_SYS_BUFF_C_DEAD"), "Value", FMA_SYS_BUFF_C_DEAD);
		FMA_SYS_BUFF_C_SKILL_DIS = data.GetEntryItem(FindIndexByCode("FMA_SYS_BUFF_C_SKILL_DIS"), "Value", FMA_SYS_BUFF_C_SKILL_DIS);
		FMA_SYS_BUFF_MAP_SEC = data.GetEntryItem(FindIndexByCode("FMA_SYS_BUFF_MAP_SEC"), "Value", FMA_SYS_BUFF_MAP_SEC);
		FMA_SYS_BUFF_MAP_RESET_SEC = data.GetEntryItem(FindIndexByCode("FMA_SYS_BUFF_MAP_RESET_SEC"), "Value", FMA_SYS_BUFF_MAP_RESET_SEC);
		// FMA_ONE_PLAYER_MESSAGE_MAX and FMA_MESSAGE_INPUT_MAX are two independent limits.
		// FMA_MSG_LEN, FMA_NAME_LEN and FMA_ITEM_SEARCH_LENGTH are read in later assignments as
		// further separate length keys.
		FMA_ONE_PLAYER_MESSAGE_MAX = data.GetEntryItem(FindIndexByCode("FMA_ONE_PLAYER_MESSAGE_MAX"), "Value", FMA_ONE_PLAYER_MESSAGE_MAX);
		FMA_MESSAGE_INPUT_MAX = data.GetEntryItem(FindIndexByCode("FMA_MESSAGE_INPUT_MAX"), "Value", FMA_MESSAGE_INPUT_MAX);
		// Nine keys for the FMA_MATSTER_ and FMA_PUPIL_ settings, spelled as the fields are.
		// FMA_PUPIL_MIN_LEVEL and FMA_PUPIL_MAX_LEVEL are read one after the other but never
		// compared. FMA_MANUAL_FINISH_PUPIL_LEVEL and FMA_AUTO_FINISH_PUPIL_LEVEL are likewise
		// stored without any ordering check.
		FMA_MATSTER_NEED_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_MATSTER_NEED_LEVEL"), "Value", FMA_MATSTER_NEED_LEVEL);
		FMA_PUPIL_MIN_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_PUPIL_MIN_LEVEL"), "Value", FMA_PUPIL_MIN_LEVEL);
		FMA_PUPIL_MAX_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_PUPIL_MAX_LEVEL"), "Value", FMA_PUPIL_MAX_LEVEL);
		FMA_MAX_PUPIL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MAX_PUPIL_COUNT"), "Value", FMA_MAX_PUPIL_COUNT);
		// FMA_MATSTER_TASK_CONSUME and FMA_MATSTER_TASK_CONSUME_ITEMID form an amount and item
		// pair. They come from two different rows, so the sheet can change one without the other.
		FMA_MATSTER_TASK_CONSUME = data.GetEntryItem(FindIndexByCode("FMA_MATSTER_TASK_CONSUME"), "Value", FMA_MATSTER_TASK_CONSUME);
		FMA_MATSTER_TASK_CONSUME_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_MATSTER_TASK_CONSUME_ITEMID"), "Value", FMA_MATSTER_TASK_CONSUME_ITEMID);
		FMA_FINISH_PUPIL_AWARD = data.GetEntryItem(FindIndexByCode("FMA_FINISH_PUPIL_AWARD"), "Value", FMA_FINISH_PUPIL_AWARD);
		FMA_MANUAL_FINISH_PUPIL_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_MANUAL_FINISH_PUPIL_LEVEL"), "Value", FMA_MANUAL_FINISH_PUPIL_LEVEL);
		FMA_AUTO_FINISH_PUPIL_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_AUTO_FINISH_PUPIL_LEVEL"), "Value", FMA_AUTO_FINISH_PUPIL_LEVEL);
		FMA_DEFAULT_NO_TARGET_GROUP_ID = data.GetEntryItem(FindIndexByCode("FMA_DEFAULT_NO_TARGET_GROUP_ID"), "Value", FMA_DEFAULT_NO_TARGET_GROUP_ID);
		// Seventeen keys with SWORN in their names follow. Three cost pairs appear here:
		// FMA_CREATE_SWORN_COST, FMA_SWORN_RITE_COST and FMA_SWORN_TASK_COST. Each is paired by
		// name with an _ITEM_ID key. The pairing exists only in the names: each half is a separate
		// lookup.
		FMA_CREATE_SWORN_COST = data.GetEntryItem(FindIndexByCode("FMA_CREATE_SWORN_COST"), "Value", FMA_CREATE_SWORN_COST);
		FMA_CREATE_SWORN_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_CREATE_SWORN_COST_ITEM_ID"), "Value", FMA_CREATE_SWORN_COST_ITEM_ID);
		FMA_CREATE_SWORN_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_CREATE_SWORN_LEVEL"), "Value", FMA_CREATE_SWORN_LEVEL);
		FMA_SWORN_EXPIRY_DATE = data.GetEntryItem(FindIndexByCode("FMA_SWORN_EXPIRY_DATE"), "Value", FMA_SWORN_EXPIRY_DATE);
		FMA_MAX_SWORN_INVITE_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MAX_SWORN_INVITE_COUNT"), "Value", FMA_MAX_SWORN_INVITE_COUNT);
		FMA_SWORN_RITE_COST = data.GetEntryItem(FindIndexByCode("FMA_SWORN_RITE_COST"), "Value", FMA_SWORN_RITE_COST);
		FMA_SWORN_RITE_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_SWORN_RITE_COST_ITEM_ID"), "Value", FMA_SWORN_RITE_COST_ITEM_ID);
		FMA_ADMIT_NEW_SWORN_COUNT = data.GetEntryItem(FindIndexByCode("FMA_ADMIT_NEW_SWORN_COUNT"), "Value", FMA_ADMIT_NEW_SWORN_COUNT);
		// Here the item id is read before its amount, the reverse of the other two sworn pairs.
		// The order makes no difference, because neither assignment reads the other's field.
		FMA_SWORN_TASK_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_SWORN_TASK_COST_ITEM_ID"), "Value", FMA_SWORN_TASK_COST_ITEM_ID);
		FMA_SWORN_TASK_COST = data.GetEntryItem(FindIndexByCode("FMA_SWORN_TASK_COST"), "Value", FMA_SWORN_TASK_COST);
		FMA_INVITE_SWORN_NEED_FRIEND_DEGREE = data.GetEntryItem(FindIndexByCode("FMA_INVITE_SWORN_NEED_FRIEND_DEGREE"), "Value", FMA_INVITE_SWORN_NEED_FRIEND_DEGREE);
		FMA_JOIN_SWORN_NEED_FRIEND_DEGREE = data.GetEntryItem(FindIndexByCode("FMA_JOIN_SWORN_NEED_FRIEND_DEGREE"), "Value", FMA_JOIN_SWORN_NEED_FRIEND_DEGREE);
		FMA_JOIN_SWORN_NEED_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_JOIN_SWORN_NEED_LEVEL"), "Value", FMA_JOIN_SWORN_NEED_LEVEL);
		// FMA_SWORN_RITE_ACTIVE_TIME and FMA_SWORN_INVITE_ACTIVE_TIME are stored as read. Any time
		// unit is fixed by the sheet and by their users, since this method converts nothing.
		FMA_SWORN_RITE_ACTIVE_TIME = data.GetEntryItem(FindIndexByCode("FMA_SWORN_RITE_ACTIVE_TIME"), "Value", FMA_SWORN_RITE_ACTIVE_TIME);
		FMA_SWORN_INVITE_ACTIVE_TIME = data.GetEntryItem(FindIndexByCode("FMA_SWORN_INVITE_ACTIVE_TIME"), "Value", FMA_SWORN_INVITE_ACTIVE_TIME);
		FMA_NEW_SWORN_MEMBER_COST = data.GetEntryItem(FindIndexByCode("FMA_NEW_SWORN_MEMBER_COST"), "Value", FMA_NEW_SWORN_MEMBER_COST);
		FMA_SWORN_INVITE_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_SWORN_INVITE_LEVEL"), "Value", FMA_SWORN_INVITE_LEVEL);
		// FMA_MAX_ROLE_COUNT is one key. FMA_NEXT_ROLE_MAX_COUNT and FMA_NEXT_ROLE_TIME are read
		// much later from their own rows. Nothing here ties the two counts together.
		FMA_MAX_ROLE_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MAX_ROLE_COUNT"), "Value", FMA_MAX_ROLE_COUNT);
		// Seven keys follow: a strengthen limit, three recovery keys (one cost and two item ids)
		// and three hole-unlock levels.
		FMA_ONE_RANK_MAX_STREN_LV = data.GetEntryItem(FindIndexByCode("FMA_ONE_RANK_MAX_STREN_LV"), "Value", FMA_ONE_RANK_MAX_STREN_LV);
		FMA_RECOVER_ONE_DURY_COST = data.GetEntryItem(FindIndexByCode("FMA_RECOVER_ONE_DURY_COST"), "Value", FMA_RECOVER_ONE_DURY_COST);
		FMA_RECOVER_DURY_FIRST_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_RECOVER_DURY_FIRST_COST_ITEM_ID"), "Value", FMA_RECOVER_DURY_FIRST_COST_ITEM_ID);
		FMA_RECOVER_DURY_SECOND_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_RECOVER_DURY_SECOND_COST_ITEM_ID"), "Value", FMA_RECOVER_DURY_SECOND_COST_ITEM_ID);
		// FMA_UNLOCK_HOLE1_LEVEL, FMA_UNLOCK_HOLE2_LEVEL and FMA_UNLOCK_HOLE3_LEVEL are three
		// fields filled from three rows. The method does not check that they rise from hole 1 to
		// hole 3.
		FMA_UNLOCK_HOLE1_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_UNLOCK_HOLE1_LEVEL"), "Value", FMA_UNLOCK_HOLE1_LEVEL);
		FMA_UNLOCK_HOLE2_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_UNLOCK_HOLE2_LEVEL"), "Value", FMA_UNLOCK_HOLE2_LEVEL);
		FMA_UNLOCK_HOLE3_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_UNLOCK_HOLE3_LEVEL"), "Value", FMA_UNLOCK_HOLE3_LEVEL);
		// Thirteen mixed keys follow: group limits, a submap reset time, an equipment suit id,
		// decompose return values, the task package cell count, aim-type ids, a repair tip
		// percentage, kill-monster values and a main city map id. Each is one independent lookup.
		// The percentage and rate values are stored as read, with no scaling.
		FMA_GROUP_MAX_MEMBER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GROUP_MAX_MEMBER_COUNT"), "Value", FMA_GROUP_MAX_MEMBER_COUNT);
		FMA_RESET_SUBMAP_TIME = data.GetEntryItem(FindIndexByCode("FMA_RESET_SUBMAP_TIME"), "Value", FMA_RESET_SUBMAP_TIME);
		FMA_DEFAULT_EQUIP_SUIT_ID = data.GetEntryItem(FindIndexByCode("FMA_DEFAULT_EQUIP_SUIT_ID"), "Value", FMA_DEFAULT_EQUIP_SUIT_ID);
		FMA_EQUIP_DECOMPOSE_WASH_RETURN_RATE = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_DECOMPOSE_WASH_RETURN_RATE"), "Value", FMA_EQUIP_DECOMPOSE_WASH_RETURN_RATE);
		FMA_EQUIP_DECOMPOSE_RETURN_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_DECOMPOSE_RETURN_ITEM_ID"), "Value", FMA_EQUIP_DECOMPOSE_RETURN_ITEM_ID);
		FMA_TASK_PACKAGE_CELL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_TASK_PACKAGE_CELL_COUNT"), "Value", FMA_TASK_PACKAGE_CELL_COUNT);
		FMA_GROUP_MAX_APPLY_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GROUP_MAX_APPLY_COUNT"), "Value", FMA_GROUP_MAX_APPLY_COUNT);
		FMA_GOURP_NONE_AIM_TYPE_ID = data.GetEntryItem(FindIndexByCode("FMA_GOURP_NONE_AIM_TYPE_ID"), "Value", FMA_GOURP_NONE_AIM_TYPE_ID);
		// FMA_GROUP_All_AIM_TYPE mixes upper and lower case, and FMA_GOURP_NONE_AIM_TYPE_ID is
		// spelled as shown. Both literals match their fields character for character, so searching
		// for a differently spelled key will miss them.
		FMA_GROUP_All_AIM_TYPE = data.GetEntryItem(FindIndexByCode("FMA_GROUP_All_AIM_TYPE"), "Value", FMA_GROUP_All_AIM_TYPE);
		FMA_EQUIP_REPAIR_TIPS_PERCENTAGE = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_REPAIR_TIPS_PERCENTAGE"), "Value", FMA_EQUIP_REPAIR_TIPS_PERCENTAGE);
		FMA_GROUP_KILL_MONSTER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GROUP_KILL_MONSTER_COUNT"), "Value", FMA_GROUP_KILL_MONSTER_COUNT);
		FMA_GROUP_KILL_MONSTER_DEGREE = data.GetEntryItem(FindIndexByCode("FMA_GROUP_KILL_MONSTER_DEGREE"), "Value", FMA_GROUP_KILL_MONSTER_DEGREE);
		FMA_MAINCITY_MAPID = data.GetEntryItem(FindIndexByCode("FMA_MAINCITY_MAPID"), "Value", FMA_MAINCITY_MAPID);
		// Four skill evolution keys: a default, LEFT, RIGHT and IGNOR. They are separate values
		// read without any check that they differ from one another. Code that compares a skill's
		// evolution type against them gets exactly what the sheet holds once this method has run.
		FMA_SKILL_DEFAULT_EVOLUTION_TYPE = data.GetEntryItem(FindIndexByCode("FMA_SKILL_DEFAULT_EVOLUTION_TYPE"), "Value", FMA_SKILL_DEFAULT_EVOLUTION_TYPE);
		FMA_SKILL_EVOLUTION_TYPE_LEFT = data.GetEntryItem(FindIndexByCode("FMA_SKILL_EVOLUTION_TYPE_LEFT"), "Value", FMA_SKILL_EVOLUTION_TYPE_LEFT);
		FMA_SKILL_EVOLUTION_TYPE_RIGHT = data.GetEntryItem(FindIndexByCode("FMA_SKILL_EVOLUTION_TYPE_RIGHT"), "Value", FMA_SKILL_EVOLUTION_TYPE_RIGHT);
		FMA_SKILL_EVOLUTION_TYPE_IGNOR = data.GetEntryItem(FindIndexByCode("FMA_SKILL_EVOLUTION_TYPE_IGNOR"), "Value", FMA_SKILL_EVOLUTION_TYPE_IGNOR);
		// Fifteen FMA_PET_ keys follow. Several end in _RATE or _RATIO and are stored unchanged.
		// FMA_PET_INIT_UNLOCK_COUNT and FMA_PET_MAX_UNLOCK_COUNT are read independently, and
		// FMA_PET_SKILL_MAX_COUNT, FMA_PET_PASSIVE_SKIL_MAX_COUNT and FMA_PET_HAVE_SKILL_MAX_COUNT
		// are three separate limits.
		FMA_PET_DEVELOP_RETURN_RATE = data.GetEntryItem(FindIndexByCode("FMA_PET_DEVELOP_RETURN_RATE"), "Value", FMA_PET_DEVELOP_RETURN_RATE);
		FMA_PET_SKILL_RETURN_RATE = data.GetEntryItem(FindIndexByCode("FMA_PET_SKILL_RETURN_RATE"), "Value", FMA_PET_SKILL_RETURN_RATE);
		FMA_PET_EXP_RETURN_RATE = data.GetEntryItem(FindIndexByCode("FMA_PET_EXP_RETURN_RATE"), "Value", FMA_PET_EXP_RETURN_RATE);
		FMA_PET_GET_PLAYER_EXP_RATE = data.GetEntryItem(FindIndexByCode("FMA_PET_GET_PLAYER_EXP_RATE"), "Value", FMA_PET_GET_PLAYER_EXP_RATE);
		FMA_PET_LEVEL_RATIO = data.GetEntryItem(FindIndexByCode("FMA_PET_LEVEL_RATIO"), "Value", FMA_PET_LEVEL_RATIO);
		FMA_PET_SKILL_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_SKILL_MAX_COUNT"), "Value", FMA_PET_SKILL_MAX_COUNT);
		FMA_PET_PASSIVE_SKIL_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_PASSIVE_SKIL_MAX_COUNT"), "Value", FMA_PET_PASSIVE_SKIL_MAX_COUNT);
		FMA_PET_HAVE_SKILL_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_HAVE_SKILL_MAX_COUNT"), "Value", FMA_PET_HAVE_SKILL_MAX_COUNT);
		// FMA_PET_LVUP_ITEM_1, _2 and _3 are three fields from three rows. A fourth item would
		// need its own field and assignment.
		FMA_PET_LVUP_ITEM_1 = data.GetEntryItem(FindIndexByCode("FMA_PET_LVUP_ITEM_1"), "Value", FMA_PET_LVUP_ITEM_1);
		FMA_PET_LVUP_ITEM_2 = data.GetEntryItem(FindIndexByCode("FMA_PET_LVUP_ITEM_2"), "Value", FMA_PET_LVUP_ITEM_2);
		FMA_PET_LVUP_ITEM_3 = data.GetEntryItem(FindIndexByCode("FMA_PET_LVUP_ITEM_3"), "Value", FMA_PET_LVUP_ITEM_3);
		FMA_PET_INIT_UNLOCK_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_INIT_UNLOCK_COUNT"), "Value", FMA_PET_INIT_UNLOCK_COUNT);
		FMA_PET_MAX_UNLOCK_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_MAX_UNLOCK_COUNT"), "Value", FMA_PET_MAX_UNLOCK_COUNT);
		FMA_PET_EMBATTLE_OPEN_LV = data.GetEntryItem(FindIndexByCode("FMA_PET_EMBATTLE_OPEN_LV"), "Value", FMA_PET_EMBATTLE_OPEN_LV);
		FMA_PET_DEVELOP_RATE = data.GetEntryItem(FindIndexByCode("FMA_PET_DEVELOP_RATE"), "Value", FMA_PET_DEVELOP_RATE);
		// FMA_LEAVE_FIGHT_SEC is a single key. Like every other value in this method, it passes
		// through GetEntryItem with no unit conversion.
		FMA_LEAVE_FIGHT_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAVE_FIGHT_SEC"), "Value", FMA_LEAVE_FIGHT_SEC);
		// PET_FATHER_DISTANCE, PET_LEAP_DISTANCE and PET_HIGH_SPEED_DISTANCE carry no FMA_ prefix.
		// The literal is used as written and nothing here adds a prefix, so the sheet's code for
		// each is the unprefixed text. The three distances are read separately, with no ordering
		// check among them.
		PET_FATHER_DISTANCE = data.GetEntryItem(FindIndexByCode("PET_FATHER_DISTANCE"), "Value", PET_FATHER_DISTANCE);
		PET_LEAP_DISTANCE = data.GetEntryItem(FindIndexByCode("PET_LEAP_DISTANCE"), "Value", PET_LEAP_DISTANCE);
		PET_HIGH_SPEED_DISTANCE = data.GetEntryItem(FindIndexByCode("PET_HIGH_SPEED_DISTANCE"), "Value", PET_HIGH_SPEED_DISTANCE);
		// FMA_MEET_COLOR_ID is read here. FMA_GAME_DEFAULT_COLOR_ID and the FMA_MAP_PK_COLOR pair
		// are read later from their own rows.
		FMA_MEET_COLOR_ID = data.GetEntryItem(FindIndexByCode("FMA_MEET_COLOR_ID"), "Value", FMA_MEET_COLOR_ID);
		// Thirteen COLOR_ keys follow, again without the FMA_ prefix, from COLOR_OBJECT_DEAD
		// through COLOR_OTHER_ENEMY. Each field takes exactly the value GetEntryItem returns for
		// its row. No default is shared between them and no fallback links one colour to another
		// in this method.
		COLOR_OBJECT_DEAD = data.GetEntryItem(FindIndexByCode("COLOR_OBJECT_DEAD"), "Value", COLOR_OBJECT_DEAD);
		COLOR_MAIN_PLAYER = data.GetEntryItem(FindIndexByCode("COLOR_MAIN_PLAYER"), "Value", COLOR_MAIN_PLAYER);
		COLOR_TEAM_MEMBER = data.GetEntryItem(FindIndexByCode("COLOR_TEAM_MEMBER"), "Value", COLOR_TEAM_MEMBER);
		COLOR_OTHER_PLAYER = data.GetEntryItem(FindIndexByCode("COLOR_OTHER_PLAYER"), "Value", COLOR_OTHER_PLAYER);
		COLOR_NPC = data.GetEntryItem(FindIndexByCode("COLOR_NPC"), "Value", COLOR_NPC);
		COLOR_UNIT = data.GetEntryItem(FindIndexByCode("COLOR_UNIT"), "Value", COLOR_UNIT);
		COLOR_PET = data.GetEntryItem(FindIndexByCode("COLOR_PET"), "Value", COLOR_PET);
		COLOR_MONSTER = data.GetEntryItem(FindIndexByCode("COLOR_MONSTER"), "Value", COLOR_MONSTER);
		COLOR_ELITE = data.GetEntryItem(FindIndexByCode("COLOR_ELITE"), "Value", COLOR_ELITE);
		COLOR_BOSS = data.GetEntryItem(FindIndexByCode("COLOR_BOSS"), "Value", COLOR_BOSS);
		COLOR_GANG_MEMBER = data.GetEntryItem(FindIndexByCode("COLOR_GANG_MEMBER"), "Value", COLOR_GANG_MEMBER);
		COLOR_PET_ENEMY = data.GetEntryItem(FindIndexByCode("COLOR_PET_ENEMY"), "Value", COLOR_PET_ENEMY);
		COLOR_OTHER_ENEMY = data.GetEntryItem(FindIndexByCode("COLOR_OTHER_ENEMY"), "Value", COLOR_OTHER_ENEMY);
		// Nine PVP and 3V3 keys follow. FMA_PVP_SCORE_BASE, FMA_PVP_PRIARY_SCORE and
		// FMA_PVP_MIN_SCORE are independent numbers. FMA_3V3_SCORE_RESET_RATE is stored as read
		// and is not applied to any score here.
		FMA_PVP_LEAVE_BAN_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_PVP_LEAVE_BAN_TIMEOUT"), "Value", FMA_PVP_LEAVE_BAN_TIMEOUT);
		FMA_PVP_SCORE_BASE = data.GetEntryItem(FindIndexByCode("FMA_PVP_SCORE_BASE"), "Value", FMA_PVP_SCORE_BASE);
		FMA_PVP_PRIARY_SCORE = data.GetEntryItem(FindIndexByCode("FMA_PVP_PRIARY_SCORE"), "Value", FMA_PVP_PRIARY_SCORE);
		FMA_PVP_MIN_SCORE = data.GetEntryItem(FindIndexByCode("FMA_PVP_MIN_SCORE"), "Value", FMA_PVP_MIN_SCORE);
		FMA_PVP_3V3_CONFIRM_ENTER_COUNTDOWN = data.GetEntryItem(FindIndexByCode("FMA_PVP_3V3_CONFIRM_ENTER_COUNTDOWN"), "Value", FMA_PVP_3V3_CONFIRM_ENTER_COUNTDOWN);
		FMA_ITEM_ID_3V3_SCORE = data.GetEntryItem(FindIndexByCode("FMA_ITEM_ID_3V3_SCORE"), "Value", FMA_ITEM_ID_3V3_SCORE);
		FMA_3V3_SCORE_RESET_RATE = data.GetEntryItem(FindIndexByCode("FMA_3V3_SCORE_RESET_RATE"), "Value", FMA_3V3_SCORE_RESET_RATE);
		FMA_3V3_BEYOUND_LAYER_SEC = data.GetEntryItem(FindIndexByCode("FMA_3V3_BEYOUND_LAYER_SEC"), "Value", FMA_3V3_BEYOUND_LAYER_SEC);
		FMA_3V3_FIGHTING_COUNTDOWN = data.GetEntryItem(FindIndexByCode("FMA_3V3_FIGHTING_COUNTDOWN"), "Value", FMA_3V3_FIGHTING_COUNTDOWN);
		// Three FMA_ERROR_CODE_ keys. Like every field here, they are overwritten from the sheet.
		// Once this method has run, any code that compares a result against FMA_ERROR_CODE_SUCCESS
		// uses the sheet's value and no longer the field's initializer.
		FMA_ERROR_CODE_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_ERROR_CODE_TIMEOUT"), "Value", FMA_ERROR_CODE_TIMEOUT);
		FMA_ERROR_CODE_UNKOWN = data.GetEntryItem(FindIndexByCode("FMA_ERROR_CODE_UNKOWN"), "Value", FMA_ERROR_CODE_UNKOWN);
		FMA_ERROR_CODE_SUCCESS = data.GetEntryItem(FindIndexByCode("FMA_ERROR_CODE_SUCCESS"), "Value", FMA_ERROR_CODE_SUCCESS);
		// Three single keys follow: FMA_SPECIAL_ITEM_HORN, FMA_SPECIAL_ITEM_COPY_TIMES and
		// FMA_ACTIVE_POINT_MAX_VALUE. The first two sit apart from the FMA_SPECIAL_ITEM_ block at
		// the top, but they use the same lookup shape.
		FMA_SPECIAL_ITEM_HORN = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_HORN"), "Value", FMA_SPECIAL_ITEM_HORN);
		FMA_SPECIAL_ITEM_COPY_TIMES = data.GetEntryItem(FindIndexByCode("FMA_SPECIAL_ITEM_COPY_TIMES"), "Value", FMA_SPECIAL_ITEM_COPY_TIMES);
		FMA_ACTIVE_POINT_MAX_VALUE = data.GetEntryItem(FindIndexByCode("FMA_ACTIVE_POINT_MAX_VALUE"), "Value", FMA_ACTIVE_POINT_MAX_VALUE);
		// Twenty keys follow for a confirm wait, fight timing, relive timeouts and a set of score
		// and result values. The kill-score keys (GET, HELPER, LOSER, TEAM) are four separate
		// numbers, and the method does no arithmetic between them.
		FMA_ENTER_20V20_CONFIRM_WAIT_TIME = data.GetEntryItem(FindIndexByCode("FMA_ENTER_20V20_CONFIRM_WAIT_TIME"), "Value", FMA_ENTER_20V20_CONFIRM_WAIT_TIME);
		FMA_OBJECT_RECOVER_HP_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_OBJECT_RECOVER_HP_TIMEOUT"), "Value", FMA_OBJECT_RECOVER_HP_TIMEOUT);
		FMA_FIGHT_WAIT_SEC = data.GetEntryItem(FindIndexByCode("FMA_FIGHT_WAIT_SEC"), "Value", FMA_FIGHT_WAIT_SEC);
		FMA_FIGHT_COUNT_DOWN_SEC = data.GetEntryItem(FindIndexByCode("FMA_FIGHT_COUNT_DOWN_SEC"), "Value", FMA_FIGHT_COUNT_DOWN_SEC);
		FMA_FIGHT_VALID_SEC = data.GetEntryItem(FindIndexByCode("FMA_FIGHT_VALID_SEC"), "Value", FMA_FIGHT_VALID_SEC);
		FMA_RELIVE_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_RELIVE_TIMEOUT"), "Value", FMA_RELIVE_TIMEOUT);
		FMA_RES_BUFF_RELIVE_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_RES_BUFF_RELIVE_TIMEOUT"), "Value", FMA_RES_BUFF_RELIVE_TIMEOUT);
		FMA_MAX_PERSONAL_SCORE = data.GetEntryItem(FindIndexByCode("FMA_MAX_PERSONAL_SCORE"), "Value", FMA_MAX_PERSONAL_SCORE);
		FMA_KILL_PLAYER_GET_SCORE = data.GetEntryItem(FindIndexByCode("FMA_KILL_PLAYER_GET_SCORE"), "Value", FMA_KILL_PLAYER_GET_SCORE);
		FMA_KILL_PLAYER_HELPER_SCORE = data.GetEntryItem(FindIndexByCode("FMA_KILL_PLAYER_HELPER_SCORE"), "Value", FMA_KILL_PLAYER_HELPER_SCORE);
		FMA_KILL_PLAYER_LOSER_SCORE = data.GetEntryItem(FindIndexByCode("FMA_KILL_PLAYER_LOSER_SCORE"), "Value", FMA_KILL_PLAYER_LOSER_SCORE);
		FMA_KILL_PLAYER_TEAM_SCORE = data.GetEntryItem(FindIndexByCode("FMA_KILL_PLAYER_TEAM_SCORE"), "Value", FMA_KILL_PLAYER_TEAM_SCORE);
		FMA_OCCUPY_RES_PLAYER_SCORE = data.GetEntryItem(FindIndexByCode("FMA_OCCUPY_RES_PLAYER_SCORE"), "Value", FMA_OCCUPY_RES_PLAYER_SCORE);
		FMA_OCCUPY_RES_TEAM_SCORE = data.GetEntryItem(FindIndexByCode("FMA_OCCUPY_RES_TEAM_SCORE"), "Value", FMA_OCCUPY_RES_TEAM_SCORE);
		FMA_RES_PRODUCT_TEAM_SCORE = data.GetEntryItem(FindIndexByCode("FMA_RES_PRODUCT_TEAM_SCORE"), "Value", FMA_RES_PRODUCT_TEAM_SCORE);
		FMA_RES_PRODUCT_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_RES_PRODUCT_TIMEOUT"), "Value", FMA_RES_PRODUCT_TIMEOUT);
		// FMA_2O_RESULT_AWARD_ID has a letter O as its third character, while the next three
		// FMA_20_RESULT_ keys have the digit zero. Each literal matches its own field, so a search
		// for FMA_20_RESULT_ finds only the three digit-spelled keys.
		FMA_2O_RESULT_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_2O_RESULT_AWARD_ID"), "Value", FMA_2O_RESULT_AWARD_ID);
		FMA_20_RESULT_MIN_SCORE = data.GetEntryItem(FindIndexByCode("FMA_20_RESULT_MIN_SCORE"), "Value", FMA_20_RESULT_MIN_SCORE);
		FMA_20_RESULT_MAX_SCORE = data.GetEntryItem(FindIndexByCode("FMA_20_RESULT_MAX_SCORE"), "Value", FMA_20_RESULT_MAX_SCORE);
		FMA_20_RESULT_WIN_SCORE = data.GetEntryItem(FindIndexByCode("FMA_20_RESULT_WIN_SCORE"), "Value", FMA_20_RESULT_WIN_SCORE);
		// Ten league keys follow: creation cost and item, member limits, a skill exp value,
		// renaming cost and item, an active period and a name length. FMA_LEAGUE_INIT_MEMBER_COUNT
		// and FMA_LEAGUE_MEMBER_MAX_COUNT are read independently, with no check that the first
		// fits within the second.
		FMA_CREATE_LEAGUE_COST = data.GetEntryItem(FindIndexByCode("FMA_CREATE_LEAGUE_COST"), "Value", FMA_CREATE_LEAGUE_COST);
		FMA_CREATE_LEAGUE_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_CREATE_LEAGUE_COST_ITEM_ID"), "Value", FMA_CREATE_LEAGUE_COST_ITEM_ID);
		FMA_LEAGUE_MEMBER_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_MEMBER_MAX_COUNT"), "Value", FMA_LEAGUE_MEMBER_MAX_COUNT);
		FMA_LEAGUE_MEMBER_MIN_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_MEMBER_MIN_LEVEL"), "Value", FMA_LEAGUE_MEMBER_MIN_LEVEL);
		FMA_LEAGUE_SKILL_ADD_EXP = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_SKILL_ADD_EXP"), "Value", FMA_LEAGUE_SKILL_ADD_EXP);
		FMA_LEAGUE_INIT_MEMBER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_INIT_MEMBER_COUNT"), "Value", FMA_LEAGUE_INIT_MEMBER_COUNT);
		FMA_SET_LEAGUE_NAME_COST = data.GetEntryItem(FindIndexByCode("FMA_SET_LEAGUE_NAME_COST"), "Value", FMA_SET_LEAGUE_NAME_COST);
		FMA_SET_LEAGUE_NAME_COST_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_SET_LEAGUE_NAME_COST_ITEM_ID"), "Value", FMA_SET_LEAGUE_NAME_COST_ITEM_ID);
		FMA_LEAGUE_PER_ACTIVE_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_PER_ACTIVE_SEC"), "Value", FMA_LEAGUE_PER_ACTIVE_SEC);
		FMA_LEAGUE_NAME_COUNT_MAX = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_NAME_COUNT_MAX"), "Value", FMA_LEAGUE_NAME_COUNT_MAX);
		// Fifteen question keys follow: a time, two scores, several counts and ranks, two chest
		// ids and four formula ids. The formula ids are stored as plain values here; this method
		// never reads them back or looks anything up with them.
		FMA_ANSWER_QUESTION_TIME = data.GetEntryItem(FindIndexByCode("FMA_ANSWER_QUESTION_TIME"), "Value", FMA_ANSWER_QUESTION_TIME);
		FMA_QUESTION_SCORE = data.GetEntryItem(FindIndexByCode("FMA_QUESTION_SCORE"), "Value", FMA_QUESTION_SCORE);
		FMA_QUESTION_SEC_SCORE = data.GetEntryItem(FindIndexByCode("FMA_QUESTION_SEC_SCORE"), "Value", FMA_QUESTION_SEC_SCORE);
		FMA_PRIMARY_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PRIMARY_QUESTION_COUNT"), "Value", FMA_PRIMARY_QUESTION_COUNT);
		FMA_CHEST_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_CHEST_QUESTION_COUNT"), "Value", FMA_CHEST_QUESTION_COUNT);
		FMA_QUESTION_RANK_COUNT = data.GetEntryItem(FindIndexByCode("FMA_QUESTION_RANK_COUNT"), "Value", FMA_QUESTION_RANK_COUNT);
		FMA_HIGH_QUESTION_RANK = data.GetEntryItem(FindIndexByCode("FMA_HIGH_QUESTION_RANK"), "Value", FMA_HIGH_QUESTION_RANK);
		FMA_PRIMARY_HIGH_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PRIMARY_HIGH_COUNT"), "Value", FMA_PRIMARY_HIGH_COUNT);
		FMA_PRIMARY_CHEST_ID = data.GetEntryItem(FindIndexByCode("FMA_PRIMARY_CHEST_ID"), "Value", FMA_PRIMARY_CHEST_ID);
		FMA_MIDDLE_CHEST_ID = data.GetEntryItem(FindIndexByCode("FMA_MIDDLE_CHEST_ID"), "Value", FMA_MIDDLE_CHEST_ID);
		FMA_PRIMARY_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_PRIMARY_FORMULA_ID"), "Value", FMA_PRIMARY_FORMULA_ID);
		FMA_MIDDLE_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_MIDDLE_FORMULA_ID"), "Value", FMA_MIDDLE_FORMULA_ID);
		FMA_HIGH_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_HIGH_FORMULA_ID"), "Value", FMA_HIGH_FORMULA_ID);
		FMA_INTEREST_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_INTEREST_FORMULA_ID"), "Value", FMA_INTEREST_FORMULA_ID);
		FMA_INTEREST_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_INTEREST_QUESTION_COUNT"), "Value", FMA_INTEREST_QUESTION_COUNT);
		// Five keys: hang-up on disconnect, two quality thresholds, and the name and message
		// lengths. The lengths are stored as read; this method enforces no length on any string.
		FMA_DISCONNECT_HANG_UP = data.GetEntryItem(FindIndexByCode("FMA_DISCONNECT_HANG_UP"), "Value", FMA_DISCONNECT_HANG_UP);
		FMA_EQUIP_RECAST_QUALITY = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_RECAST_QUALITY"), "Value", FMA_EQUIP_RECAST_QUALITY);
		FMA_PACKAGE_FULL_EQUIP_QUALITY = data.GetEntryItem(FindIndexByCode("FMA_PACKAGE_FULL_EQUIP_QUALITY"), "Value", FMA_PACKAGE_FULL_EQUIP_QUALITY);
		FMA_NAME_LEN = data.GetEntryItem(FindIndexByCode("FMA_NAME_LEN"), "Value", FMA_NAME_LEN);
		FMA_MSG_LEN = data.GetEntryItem(FindIndexByCode("FMA_MSG_LEN"), "Value", FMA_MSG_LEN);
		FMA_LEAGUE_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_MAP_ID"), "Value", FMA_LEAGUE_MAP_ID);
		// Twelve FMA_AUCTION_ keys follow. FMA_AUCTION_POUNDAGE_PERCENT, _MAX and _MIN are three
		// separate reads, and no fee is computed from them here. FMA_AUCTION_DEAL_TAX is distinct
		// from FMA_STALL_DEAL_TAX above, so each keeps its own sheet value.
		FMA_AUCTION_POUNDAGE_PERCENT = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_POUNDAGE_PERCENT"), "Value", FMA_AUCTION_POUNDAGE_PERCENT);
		FMA_AUCTION_POUNDAGE_MAX = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_POUNDAGE_MAX"), "Value", FMA_AUCTION_POUNDAGE_MAX);
		FMA_AUCTION_POUNDAGE_MIN = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_POUNDAGE_MIN"), "Value", FMA_AUCTION_POUNDAGE_MIN);
		FMA_AUCTION_POUNDAGE_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_POUNDAGE_ITEM_ID"), "Value", FMA_AUCTION_POUNDAGE_ITEM_ID);
		FMA_AUCTION_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_ITEM_ID"), "Value", FMA_AUCTION_ITEM_ID);
		FMA_AUCTION_BOOTH_COUNT = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_BOOTH_COUNT"), "Value", FMA_AUCTION_BOOTH_COUNT);
		FMA_AUCTION_TIME = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_TIME"), "Value", FMA_AUCTION_TIME);
		FMA_AUCTION_WORLD_VAILD_MIN = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_WORLD_VAILD_MIN"), "Value", FMA_AUCTION_WORLD_VAILD_MIN);
		FMA_AUCTION_LEAGUE_VAILD_MIN = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_LEAGUE_VAILD_MIN"), "Value", FMA_AUCTION_LEAGUE_VAILD_MIN);
		FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT"), "Value", FMA_AUCTION_BIDDER_SINGLE_FIUCTUATE_PERCENT);
		FMA_AUCTION_BIT_PRICE_MULTIPLE = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_BIT_PRICE_MULTIPLE"), "Value", FMA_AUCTION_BIT_PRICE_MULTIPLE);
		FMA_AUCTION_DEAL_TAX = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_DEAL_TAX"), "Value", FMA_AUCTION_DEAL_TAX);
		// Six lottery keys: four ending in _ID and two plain counts.
		// FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID and FMA_EVERYDAY_LOTTERY_MAX_COUNT are different
		// fields read from different rows, so changing one in the sheet does not change the other.
		FMA_EVERYDAY_LOTTERY_COUNT_ID = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_COUNT_ID"), "Value", FMA_EVERYDAY_LOTTERY_COUNT_ID);
		FMA_EVERYDAY_LOTTERY_BUY_COUNT_ID = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_BUY_COUNT_ID"), "Value", FMA_EVERYDAY_LOTTERY_BUY_COUNT_ID);
		FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID"), "Value", FMA_EVERYDAY_LOTTERY_MAX_COUNT_ID);
		FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT_ID = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT_ID"), "Value", FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT_ID);
		FMA_EVERYDAY_LOTTERY_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_MAX_COUNT"), "Value", FMA_EVERYDAY_LOTTERY_MAX_COUNT);
		FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT"), "Value", FMA_EVERYDAY_LOTTERY_BUY_MAX_COUNT);
		// Two league boss timing keys. Their units come from the sheet, because nothing here
		// converts seconds into any other unit.
		FMA_LEAGUE_BOSS_START_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_START_SEC"), "Value", FMA_LEAGUE_BOSS_START_SEC);
		FMA_LEAGUE_BOSS_BOSS_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_BOSS_SEC"), "Value", FMA_LEAGUE_BOSS_BOSS_SEC);
		// Ten keys with CARRY in their names follow. FMA_CARRY_DL_COUNT_7 and _8 are two fields,
		// FMA_CARRY_HELP_ITEMID and FMA_CARRY_HELPOR_ITEMID are two item ids, and six language
		// keys follow them. FMA_CARRY_HELP_LANGUAGE_1 and _2 are distinct from
		// FMA_CARRY_LANGUAGE_1 through _4.
		FMA_CARRY_DL_COUNT_7 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_DL_COUNT_7"), "Value", FMA_CARRY_DL_COUNT_7);
		FMA_CARRY_DL_COUNT_8 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_DL_COUNT_8"), "Value", FMA_CARRY_DL_COUNT_8);
		FMA_CARRY_HELP_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_CARRY_HELP_ITEMID"), "Value", FMA_CARRY_HELP_ITEMID);
		FMA_CARRY_HELPOR_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_CARRY_HELPOR_ITEMID"), "Value", FMA_CARRY_HELPOR_ITEMID);
		FMA_CARRY_HELP_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_HELP_LANGUAGE_1"), "Value", FMA_CARRY_HELP_LANGUAGE_1);
		FMA_CARRY_HELP_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_HELP_LANGUAGE_2"), "Value", FMA_CARRY_HELP_LANGUAGE_2);
		FMA_CARRY_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_LANGUAGE_1"), "Value", FMA_CARRY_LANGUAGE_1);
		FMA_CARRY_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_LANGUAGE_2"), "Value", FMA_CARRY_LANGUAGE_2);
		FMA_CARRY_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_LANGUAGE_3"), "Value", FMA_CARRY_LANGUAGE_3);
		FMA_CARRY_LANGUAGE_4 = data.GetEntryItem(FindIndexByCode("FMA_CARRY_LANGUAGE_4"), "Value", FMA_CARRY_LANGUAGE_4);
		// FMA_SEVEN_HATE_COUNT, then FMA_SEVEN_LANGUAGE_1 through _6: seven reads in all.
		// FMA_LEAGUE_SEVEN_HATE_RATE, read later, is a separate row.
		FMA_SEVEN_HATE_COUNT = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_HATE_COUNT"), "Value", FMA_SEVEN_HATE_COUNT);
		FMA_SEVEN_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_1"), "Value", FMA_SEVEN_LANGUAGE_1);
		FMA_SEVEN_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_2"), "Value", FMA_SEVEN_LANGUAGE_2);
		FMA_SEVEN_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_3"), "Value", FMA_SEVEN_LANGUAGE_3);
		FMA_SEVEN_LANGUAGE_4 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_4"), "Value", FMA_SEVEN_LANGUAGE_4);
		FMA_SEVEN_LANGUAGE_5 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_5"), "Value", FMA_SEVEN_LANGUAGE_5);
		FMA_SEVEN_LANGUAGE_6 = data.GetEntryItem(FindIndexByCode("FMA_SEVEN_LANGUAGE_6"), "Value", FMA_SEVEN_LANGUAGE_6);
		// Four PK keys follow. FMA_PK_VALUE_YELLOW and FMA_PK_VALUE_ENTER_RED are separate
		// thresholds that are not compared here. FMA_PK_MAX and FMA_PK_LONGYU_RATE are read much
		// later from their own rows.
		FMA_PK_VALUE_YELLOW = data.GetEntryItem(FindIndexByCode("FMA_PK_VALUE_YELLOW"), "Value", FMA_PK_VALUE_YELLOW);
		FMA_RECOVER_COLOR_SEC = data.GetEntryItem(FindIndexByCode("FMA_RECOVER_COLOR_SEC"), "Value", FMA_RECOVER_COLOR_SEC);
		FMA_PK_RED_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_PK_RED_MAP_ID"), "Value", FMA_PK_RED_MAP_ID);
		FMA_PK_VALUE_ENTER_RED = data.GetEntryItem(FindIndexByCode("FMA_PK_VALUE_ENTER_RED"), "Value", FMA_PK_VALUE_ENTER_RED);
		FMA_TOWER_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_TOWER_MAP_ID"), "Value", FMA_TOWER_MAP_ID);
		// Ten FMA_1V1_ keys follow: a map, a challenge item, a reset item and count, an open
		// level, and five timing values. The timing values (TIME, READY_SEC, FIGHTING_SEC,
		// SEND_AWARD_START_SEC, SEND_AWARD_USE_SEC) are stored unchanged, and no schedule is built
		// from them here.
		FMA_1V1_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_1V1_MAP_ID"), "Value", FMA_1V1_MAP_ID);
		FMA_1V1_CHALLENGE_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_1V1_CHALLENGE_ITEM_ID"), "Value", FMA_1V1_CHALLENGE_ITEM_ID);
		FMA_1V1_RESET_CONSUME_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_1V1_RESET_CONSUME_ITEM_ID"), "Value", FMA_1V1_RESET_CONSUME_ITEM_ID);
		FMA_1V1_RESET_CONSUME_COUNT = data.GetEntryItem(FindIndexByCode("FMA_1V1_RESET_CONSUME_COUNT"), "Value", FMA_1V1_RESET_CONSUME_COUNT);
		FMA_1V1_OPEN_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_1V1_OPEN_LEVEL"), "Value", FMA_1V1_OPEN_LEVEL);
		FMA_1V1_TIME = data.GetEntryItem(FindIndexByCode("FMA_1V1_TIME"), "Value", FMA_1V1_TIME);
		FMA_1V1_READY_SEC = data.GetEntryItem(FindIndexByCode("FMA_1V1_READY_SEC"), "Value", FMA_1V1_READY_SEC);
		FMA_1V1_FIGHTING_SEC = data.GetEntryItem(FindIndexByCode("FMA_1V1_FIGHTING_SEC"), "Value", FMA_1V1_FIGHTING_SEC);
		FMA_1V1_SEND_AWARD_START_SEC = data.GetEntryItem(FindIndexByCode("FMA_1V1_SEND_AWARD_START_SEC"), "Value", FMA_1V1_SEND_AWARD_START_SEC);
		FMA_1V1_SEND_AWARD_USE_SEC = data.GetEntryItem(FindIndexByCode("FMA_1V1_SEND_AWARD_USE_SEC"), "Value", FMA_1V1_SEND_AWARD_USE_SEC);
		// Six keys follow. FMA_LEAGUE_BOSS_MONSTER_K, _B and _MONEY_K are three separate numbers.
		// The method stores them and applies no formula to them.
		FMA_7DAY_AIIM_DAYS = data.GetEntryItem(FindIndexByCode("FMA_7DAY_AIIM_DAYS"), "Value", FMA_7DAY_AIIM_DAYS);
		FMA_WORLD_BOSS_LEAGUE_PERFIT_COUNT = data.GetEntryItem(FindIndexByCode("FMA_WORLD_BOSS_LEAGUE_PERFIT_COUNT"), "Value", FMA_WORLD_BOSS_LEAGUE_PERFIT_COUNT);
		FMA_LEAGUE_BOSS_MONSTER_K = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_MONSTER_K"), "Value", FMA_LEAGUE_BOSS_MONSTER_K);
		FMA_LEAGUE_BOSS_MONSTER_B = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_MONSTER_B"), "Value", FMA_LEAGUE_BOSS_MONSTER_B);
		FMA_LEAGUE_BOSS_MONSTER_MONEY_K = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_MONSTER_MONEY_K"), "Value", FMA_LEAGUE_BOSS_MONSTER_MONEY_K);
		FMA_LEAGUE_BOSS_MEMBER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BOSS_MEMBER_COUNT"), "Value", FMA_LEAGUE_BOSS_MEMBER_COUNT);
		// FMA_OFFLINE_EXP_LEVEL and FMA_OFFLINE_EXP_FORMULA_ID are read as two independent values.
		FMA_OFFLINE_EXP_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_OFFLINE_EXP_LEVEL"), "Value", FMA_OFFLINE_EXP_LEVEL);
		FMA_OFFLINE_EXP_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_OFFLINE_EXP_FORMULA_ID"), "Value", FMA_OFFLINE_EXP_FORMULA_ID);
		// Twenty-one FMA_ALCOHOL_ keys follow. There are timeouts, rates, a player count, an item
		// id, five award ids, question counts and timeouts, three language keys, a speak rate, two
		// language ids and two boss values. FMA_ALCOHOL_EXP_MAX_RATE and
		// FMA_ALCOHOL_EXP_SIGAL_UP_RATE are not compared, so whether repeated steps can pass the
		// maximum is decided outside this loader.
		FMA_ALCOHOL_EXP_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_EXP_TIMEOUT"), "Value", FMA_ALCOHOL_EXP_TIMEOUT);
		FMA_ALCOHOL_EXP_MAX_RATE = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_EXP_MAX_RATE"), "Value", FMA_ALCOHOL_EXP_MAX_RATE);
		FMA_ALCOHOL_EXP_SIGAL_UP_RATE = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_EXP_SIGAL_UP_RATE"), "Value", FMA_ALCOHOL_EXP_SIGAL_UP_RATE);
		FMA_ALCOHOL_EXP_PLAYER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_EXP_PLAYER_COUNT"), "Value", FMA_ALCOHOL_EXP_PLAYER_COUNT);
		FMA_ALCOHOL_ALCOHOL_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_ALCOHOL_ITEMID"), "Value", FMA_ALCOHOL_ALCOHOL_ITEMID);
		FMA_ALCOHOL_ALCOHOL_PERSONAL_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_ALCOHOL_PERSONAL_AWARD_ID"), "Value", FMA_ALCOHOL_ALCOHOL_PERSONAL_AWARD_ID);
		FMA_ALCOHOL_QUESTION_RIGHT_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_RIGHT_AWARD_ID"), "Value", FMA_ALCOHOL_QUESTION_RIGHT_AWARD_ID);
		FMA_ALCOHOL_QUESTION_WRONG_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_WRONG_AWARD_ID"), "Value", FMA_ALCOHOL_QUESTION_WRONG_AWARD_ID);
		FMA_ALCOHOL_BOSS_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_BOSS_AWARD_ID"), "Value", FMA_ALCOHOL_BOSS_AWARD_ID);
		FMA_ALCOHOL_QUESTION_TIME_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_TIME_AWARD_ID"), "Value", FMA_ALCOHOL_QUESTION_TIME_AWARD_ID);
		FMA_ALCOHOL_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_COUNT"), "Value", FMA_ALCOHOL_QUESTION_COUNT);
		FMA_ALCOHOL_QUESTION_NEW_TIMEOUT_SEC = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_NEW_TIMEOUT_SEC"), "Value", FMA_ALCOHOL_QUESTION_NEW_TIMEOUT_SEC);
		FMA_ALCOHOL_QUESTION_ANSWER_TIMEOUT_SEC = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_ANSWER_TIMEOUT_SEC"), "Value", FMA_ALCOHOL_QUESTION_ANSWER_TIMEOUT_SEC);
		// FMA_ALCOHOL_LANGUAGE_1 through _3 are three fields. They are distinct from the _RIGHT_
		// and _WRONG_ language ids two assignments later.
		FMA_ALCOHOL_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_LANGUAGE_1"), "Value", FMA_ALCOHOL_LANGUAGE_1);
		FMA_ALCOHOL_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_LANGUAGE_2"), "Value", FMA_ALCOHOL_LANGUAGE_2);
		FMA_ALCOHOL_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_LANGUAGE_3"), "Value", FMA_ALCOHOL_LANGUAGE_3);
		FMA_ALCOHOL_QUESTION_SPEAK_RATE = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_SPEAK_RATE"), "Value", FMA_ALCOHOL_QUESTION_SPEAK_RATE);
		FMA_ALCOHOL_QUESTION_RIGHT_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_RIGHT_LANGUAGE_ID"), "Value", FMA_ALCOHOL_QUESTION_RIGHT_LANGUAGE_ID);
		FMA_ALCOHOL_QUESTION_WRONG_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_QUESTION_WRONG_LANGUAGE_ID"), "Value", FMA_ALCOHOL_QUESTION_WRONG_LANGUAGE_ID);
		FMA_ALCOHOL_BOSS_WAVE = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_BOSS_WAVE"), "Value", FMA_ALCOHOL_BOSS_WAVE);
		FMA_ALCOHOL_BOSS_LEAVE_MIN = data.GetEntryItem(FindIndexByCode("FMA_ALCOHOL_BOSS_LEAVE_MIN"), "Value", FMA_ALCOHOL_BOSS_LEAVE_MIN);
		// Three FMA_QUERY_INFO_ keys, spelled as the fields are. Each is a separate value with no
		// relation set between them here.
		FMA_QUERY_INFO_XTEM = data.GetEntryItem(FindIndexByCode("FMA_QUERY_INFO_XTEM"), "Value", FMA_QUERY_INFO_XTEM);
		FMA_QUERY_INFO_PLAYER_LITE = data.GetEntryItem(FindIndexByCode("FMA_QUERY_INFO_PLAYER_LITE"), "Value", FMA_QUERY_INFO_PLAYER_LITE);
		FMA_QUERY_INFO_PLAYER_INFO = data.GetEntryItem(FindIndexByCode("FMA_QUERY_INFO_PLAYER_INFO"), "Value", FMA_QUERY_INFO_PLAYER_INFO);
		// FMA_NUM_CONVERT_START_VALUE, FMA_NUM_CONVERT_UNIT and FMA_NUM_CONVERT_TEXT are read side
		// by side but stored separately. This method performs no conversion with them; it only
		// loads the three values.
		FMA_NUM_CONVERT_START_VALUE = data.GetEntryItem(FindIndexByCode("FMA_NUM_CONVERT_START_VALUE"), "Value", FMA_NUM_CONVERT_START_VALUE);
		FMA_NUM_CONVERT_UNIT = data.GetEntryItem(FindIndexByCode("FMA_NUM_CONVERT_UNIT"), "Value", FMA_NUM_CONVERT_UNIT);
		FMA_NUM_CONVERT_TEXT = data.GetEntryItem(FindIndexByCode("FMA_NUM_CONVERT_TEXT"), "Value", FMA_NUM_CONVERT_TEXT);
		// Thirteen FMA_GOBLIN_ keys follow. FMA_GOBLIN_INIT_BOX_COUNT and
		// FMA_GOBLIN_MAX_BOX_COUNT, and FMA_GOBLIN_INIT_TIME and FMA_GOBLIN_MAX_TOTAL_TIME, are
		// init and max pairs read independently. Several other goblin keys appear much later, so
		// this block is not the full goblin set.
		FMA_GOBLIN_INIT_BOX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_INIT_BOX_COUNT"), "Value", FMA_GOBLIN_INIT_BOX_COUNT);
		FMA_GOBLIN_MAX_BOX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_MAX_BOX_COUNT"), "Value", FMA_GOBLIN_MAX_BOX_COUNT);
		FMA_GOBLIN_TRAVEL_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_TRAVEL_TIME"), "Value", FMA_GOBLIN_TRAVEL_TIME);
		FMA_GOBLIN_CD_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_CD_TIME"), "Value", FMA_GOBLIN_CD_TIME);
		FMA_GOBLIN_LACK_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_LACK_TIME"), "Value", FMA_GOBLIN_LACK_TIME);
		FMA_GOBLIN_FULL_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_FULL_TIME"), "Value", FMA_GOBLIN_FULL_TIME);
		FMA_GOBLIN_UNHAPPY_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_UNHAPPY_TIME"), "Value", FMA_GOBLIN_UNHAPPY_TIME);
		FMA_GOBLIN_TIME_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_TIME_ITEMID"), "Value", FMA_GOBLIN_TIME_ITEMID);
		FMA_GOBLIN_INIT_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_INIT_TIME"), "Value", FMA_GOBLIN_INIT_TIME);
		FMA_GOBLIN_MAX_TOTAL_TIME = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_MAX_TOTAL_TIME"), "Value", FMA_GOBLIN_MAX_TOTAL_TIME);
		FMA_GOBLIN_ADVENTURE_SEC = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_ADVENTURE_SEC"), "Value", FMA_GOBLIN_ADVENTURE_SEC);
		FMA_GOBLIN_TRAVEL_SEC = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_TRAVEL_SEC"), "Value", FMA_GOBLIN_TRAVEL_SEC);
		FMA_GOBLIN_PANCHAN_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_PANCHAN_LANGUAGE_ID"), "Value", FMA_GOBLIN_PANCHAN_LANGUAGE_ID);
		// Five FMA_ADVENTURE_ keys, each a single independent lookup.
		FMA_ADVENTURE_TRAVEL = data.GetEntryItem(FindIndexByCode("FMA_ADVENTURE_TRAVEL"), "Value", FMA_ADVENTURE_TRAVEL);
		FMA_ADVENTURE_BACK = data.GetEntryItem(FindIndexByCode("FMA_ADVENTURE_BACK"), "Value", FMA_ADVENTURE_BACK);
		FMA_ADVENTURE_FINISH_ADV = data.GetEntryItem(FindIndexByCode("FMA_ADVENTURE_FINISH_ADV"), "Value", FMA_ADVENTURE_FINISH_ADV);
		FMA_ADVENTURE_ADV_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_ADVENTURE_ADV_TIMEOUT"), "Value", FMA_ADVENTURE_ADV_TIMEOUT);
		FMA_ADVENTURE_GIVE_UP = data.GetEntryItem(FindIndexByCode("FMA_ADVENTURE_GIVE_UP"), "Value", FMA_ADVENTURE_GIVE_UP);
		// Thirteen mixed keys follow: an intimacy reset, a default colour, two death and relive
		// timings, language keys, two quality minimums, a classify value and three light-effect
		// types. GET_ITEM_PET_LANAGUE_1 and _2 have no FMA_ prefix and are used as written.
		FMA_RESET_DEL_INTIMACY = data.GetEntryItem(FindIndexByCode("FMA_RESET_DEL_INTIMACY"), "Value", FMA_RESET_DEL_INTIMACY);
		FMA_GAME_DEFAULT_COLOR_ID = data.GetEntryItem(FindIndexByCode("FMA_GAME_DEFAULT_COLOR_ID"), "Value", FMA_GAME_DEFAULT_COLOR_ID);
		FMA_RELIVE_TO_CITY_TIMEOUT = data.GetEntryItem(FindIndexByCode("FMA_RELIVE_TO_CITY_TIMEOUT"), "Value", FMA_RELIVE_TO_CITY_TIMEOUT);
		FMA_DEATH_SHOW_TIME = data.GetEntryItem(FindIndexByCode("FMA_DEATH_SHOW_TIME"), "Value", FMA_DEATH_SHOW_TIME);
		FMA_LANGUAGE_GET_ITEM = data.GetEntryItem(FindIndexByCode("FMA_LANGUAGE_GET_ITEM"), "Value", FMA_LANGUAGE_GET_ITEM);
		FMA_TV_QUILITY_MIN = data.GetEntryItem(FindIndexByCode("FMA_TV_QUILITY_MIN"), "Value", FMA_TV_QUILITY_MIN);
		GET_ITEM_PET_LANAGUE_1 = data.GetEntryItem(FindIndexByCode("GET_ITEM_PET_LANAGUE_1"), "Value", GET_ITEM_PET_LANAGUE_1);
		GET_ITEM_PET_LANAGUE_2 = data.GetEntryItem(FindIndexByCode("GET_ITEM_PET_LANAGUE_2"), "Value", GET_ITEM_PET_LANAGUE_2);
		FMA_PET_QUILITY_MIN = data.GetEntryItem(FindIndexByCode("FMA_PET_QUILITY_MIN"), "Value", FMA_PET_QUILITY_MIN);
		FMA_LINYUNCHENGHAOCLASSIFY = data.GetEntryItem(FindIndexByCode("FMA_LINYUNCHENGHAOCLASSIFY"), "Value", FMA_LINYUNCHENGHAOCLASSIFY);
		// The three FMA_LIGHTEFFECT_TYPE_ keys are separate values. No check here keeps them
		// distinct from one another.
		FMA_LIGHTEFFECT_TYPE_STONE = data.GetEntryItem(FindIndexByCode("FMA_LIGHTEFFECT_TYPE_STONE"), "Value", FMA_LIGHTEFFECT_TYPE_STONE);
		FMA_LIGHTEFFECT_TYPE_STRONG = data.GetEntryItem(FindIndexByCode("FMA_LIGHTEFFECT_TYPE_STRONG"), "Value", FMA_LIGHTEFFECT_TYPE_STRONG);
		FMA_LIGHTEFFECT_TYPE_FASHION = data.GetEntryItem(FindIndexByCode("FMA_LIGHTEFFECT_TYPE_FASHION"), "Value", FMA_LIGHTEFFECT_TYPE_FASHION);
		// GAME_MAIN_VERSION, GAME_SUB_VERSION, RESOURCE_MAIN_VERSION, RESOURCE_SUB_VERSION and
		// CHANNEL are filled from the same sheet as everything else. After a successful load they
		// hold the sheet's cells and no longer any value set elsewhere earlier. If the text is
		// empty, they keep their previous values.
		GAME_MAIN_VERSION = data.GetEntryItem(FindIndexByCode("GAME_MAIN_VERSION"), "Value", GAME_MAIN_VERSION);
		GAME_SUB_VERSION = data.GetEntryItem(FindIndexByCode("GAME_SUB_VERSION"), "Value", GAME_SUB_VERSION);
		RESOURCE_MAIN_VERSION = data.GetEntryItem(FindIndexByCode("RESOURCE_MAIN_VERSION"), "Value", RESOURCE_MAIN_VERSION);
		RESOURCE_SUB_VERSION = data.GetEntryItem(FindIndexByCode("RESOURCE_SUB_VERSION"), "Value", RESOURCE_SUB_VERSION);
		CHANNEL = data.GetEntryItem(FindIndexByCode("CHANNEL"), "Value", CHANNEL);
		// Fourteen mixed keys follow, among them active-point values, online and countdown
		// settings, league creation and dismissal settings, FMA_Show_Lock_Stall_Number, a recovery
		// time and FMA_ROBOT_COUNT. FMA_Show_Lock_Stall_Number mixes case and is used exactly as
		// written.
		FMA_FIGHT_DEV = data.GetEntryItem(FindIndexByCode("FMA_FIGHT_DEV"), "Value", FMA_FIGHT_DEV);
		FMA_ACTIVE_POINT_GRADE_VALUE = data.GetEntryItem(FindIndexByCode("FMA_ACTIVE_POINT_GRADE_VALUE"), "Value", FMA_ACTIVE_POINT_GRADE_VALUE);
		FMA_ACTIVE_POINT_FIRSTBOX_VALUE = data.GetEntryItem(FindIndexByCode("FMA_ACTIVE_POINT_FIRSTBOX_VALUE"), "Value", FMA_ACTIVE_POINT_FIRSTBOX_VALUE);
		FMA_ONLINE_ENABLE_DAYS = data.GetEntryItem(FindIndexByCode("FMA_ONLINE_ENABLE_DAYS"), "Value", FMA_ONLINE_ENABLE_DAYS);
		FMA_ONLINE_COUNT_DOWN_CLASSIFY = data.GetEntryItem(FindIndexByCode("FMA_ONLINE_COUNT_DOWN_CLASSIFY"), "Value", FMA_ONLINE_COUNT_DOWN_CLASSIFY);
		FMA_LIMIT_TOWER_COUNT_DOWN = data.GetEntryItem(FindIndexByCode("FMA_LIMIT_TOWER_COUNT_DOWN"), "Value", FMA_LIMIT_TOWER_COUNT_DOWN);
		FMA_SPECAIL_OFFER_COUNT_DOWN = data.GetEntryItem(FindIndexByCode("FMA_SPECAIL_OFFER_COUNT_DOWN"), "Value", FMA_SPECAIL_OFFER_COUNT_DOWN);
		FMA_LEAGUE_CREATE_WAIT_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_CREATE_WAIT_SEC"), "Value", FMA_LEAGUE_CREATE_WAIT_SEC);
		FMA_LEAGUE_INIT_MONEY = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_INIT_MONEY"), "Value", FMA_LEAGUE_INIT_MONEY);
		FMA_DISMISS_LEAGUE_DAYS = data.GetEntryItem(FindIndexByCode("FMA_DISMISS_LEAGUE_DAYS"), "Value", FMA_DISMISS_LEAGUE_DAYS);
		FMA_LEAGUE_LEAVE_LOSE_GONG = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_LEAVE_LOSE_GONG"), "Value", FMA_LEAGUE_LEAVE_LOSE_GONG);
		FMA_Show_Lock_Stall_Number = data.GetEntryItem(FindIndexByCode("FMA_Show_Lock_Stall_Number"), "Value", FMA_Show_Lock_Stall_Number);
		FMA_ATTACK_RECOVERY_TIME = data.GetEntryItem(FindIndexByCode("FMA_ATTACK_RECOVERY_TIME"), "Value", FMA_ATTACK_RECOVERY_TIME);
		FMA_ROBOT_COUNT = data.GetEntryItem(FindIndexByCode("FMA_ROBOT_COUNT"), "Value", FMA_ROBOT_COUNT);
		// FMA_FRIEND_REMIND_LANGUAGE_1 through _15 are fifteen separate fields from fifteen rows.
		// They are not gathered into a list, so code that picks one by number has to name the
		// field.
		FMA_FRIEND_REMIND_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_1"), "Value", FMA_FRIEND_REMIND_LANGUAGE_1);
		FMA_FRIEND_REMIND_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_2"), "Value", FMA_FRIEND_REMIND_LANGUAGE_2);
		FMA_FRIEND_REMIND_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_3"), "Value", FMA_FRIEND_REMIND_LANGUAGE_3);
		FMA_FRIEND_REMIND_LANGUAGE_4 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_4"), "Value", FMA_FRIEND_REMIND_LANGUAGE_4);
		FMA_FRIEND_REMIND_LANGUAGE_5 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_5"), "Value", FMA_FRIEND_REMIND_LANGUAGE_5);
		FMA_FRIEND_REMIND_LANGUAGE_6 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_6"), "Value", FMA_FRIEND_REMIND_LANGUAGE_6);
		FMA_FRIEND_REMIND_LANGUAGE_7 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_7"), "Value", FMA_FRIEND_REMIND_LANGUAGE_7);
		FMA_FRIEND_REMIND_LANGUAGE_8 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_8"), "Value", FMA_FRIEND_REMIND_LANGUAGE_8);
		FMA_FRIEND_REMIND_LANGUAGE_9 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_9"), "Value", FMA_FRIEND_REMIND_LANGUAGE_9);
		FMA_FRIEND_REMIND_LANGUAGE_10 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_10"), "Value", FMA_FRIEND_REMIND_LANGUAGE_10);
		FMA_FRIEND_REMIND_LANGUAGE_11 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_11"), "Value", FMA_FRIEND_REMIND_LANGUAGE_11);
		FMA_FRIEND_REMIND_LANGUAGE_12 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_12"), "Value", FMA_FRIEND_REMIND_LANGUAGE_12);
		FMA_FRIEND_REMIND_LANGUAGE_13 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_13"), "Value", FMA_FRIEND_REMIND_LANGUAGE_13);
		FMA_FRIEND_REMIND_LANGUAGE_14 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_14"), "Value", FMA_FRIEND_REMIND_LANGUAGE_14);
		FMA_FRIEND_REMIND_LANGUAGE_15 = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_REMIND_LANGUAGE_15"), "Value", FMA_FRIEND_REMIND_LANGUAGE_15);
		// Seven keys follow: two bulletin type keys, an item search length and four language ids
		// for league and friend messages. Each is stored as read.
		FMA_BULLETIN_TXT_TYPE_ID = data.GetEntryItem(FindIndexByCode("FMA_BULLETIN_TXT_TYPE_ID"), "Value", FMA_BULLETIN_TXT_TYPE_ID);
		FMA_BULLETIN_TXT_TYPE_URL = data.GetEntryItem(FindIndexByCode("FMA_BULLETIN_TXT_TYPE_URL"), "Value", FMA_BULLETIN_TXT_TYPE_URL);
		FMA_ITEM_SEARCH_LENGTH = data.GetEntryItem(FindIndexByCode("FMA_ITEM_SEARCH_LENGTH"), "Value", FMA_ITEM_SEARCH_LENGTH);
		FMA_CREATE_LEAGUE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_CREATE_LEAGUE_LANGUAGE_ID"), "Value", FMA_CREATE_LEAGUE_LANGUAGE_ID);
		FMA_ADD_STRANGER_LAGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_ADD_STRANGER_LAGUAGE_ID"), "Value", FMA_ADD_STRANGER_LAGUAGE_ID);
		FMA_MAKE_FRIEDNS_LAGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MAKE_FRIEDNS_LAGUAGE_ID"), "Value", FMA_MAKE_FRIEDNS_LAGUAGE_ID);
		FMA_FRIEND_LOGIN_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_FRIEND_LOGIN_LANGUAGE_ID"), "Value", FMA_FRIEND_LOGIN_LANGUAGE_ID);
		// Fifteen combat parameters follow. After FMA_LEVEL_ADJUST_VALUE, most come in X and K
		// pairs (HIT_VALUE, DMG_ARG, FENDER_HURT_ARG, EFFECT_ARG, LUCK_ARG), with lone K keys for
		// FENDER_ARG, IGN_ELEMENT_ARG, SUCK_ARG and HURT_ARG. The method only stores these
		// numbers; no hit or damage formula is computed here.
		FMA_LEVEL_ADJUST_VALUE = data.GetEntryItem(FindIndexByCode("FMA_LEVEL_ADJUST_VALUE"), "Value", FMA_LEVEL_ADJUST_VALUE);
		FMA_HIT_VALUE_X = data.GetEntryItem(FindIndexByCode("FMA_HIT_VALUE_X"), "Value", FMA_HIT_VALUE_X);
		FMA_HIT_VALUE_K = data.GetEntryItem(FindIndexByCode("FMA_HIT_VALUE_K"), "Value", FMA_HIT_VALUE_K);
		FMA_DMG_ARG_X = data.GetEntryItem(FindIndexByCode("FMA_DMG_ARG_X"), "Value", FMA_DMG_ARG_X);
		FMA_DMG_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_DMG_ARG_K"), "Value", FMA_DMG_ARG_K);
		FMA_FENDER_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_FENDER_ARG_K"), "Value", FMA_FENDER_ARG_K);
		FMA_FENDER_HURT_ARG_X = data.GetEntryItem(FindIndexByCode("FMA_FENDER_HURT_ARG_X"), "Value", FMA_FENDER_HURT_ARG_X);
		FMA_FENDER_HURT_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_FENDER_HURT_ARG_K"), "Value", FMA_FENDER_HURT_ARG_K);
		FMA_IGN_ELEMENT_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_IGN_ELEMENT_ARG_K"), "Value", FMA_IGN_ELEMENT_ARG_K);
		FMA_EFFECT_ARG_X = data.GetEntryItem(FindIndexByCode("FMA_EFFECT_ARG_X"), "Value", FMA_EFFECT_ARG_X);
		FMA_EFFECT_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_EFFECT_ARG_K"), "Value", FMA_EFFECT_ARG_K);
		FMA_SUCK_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_SUCK_ARG_K"), "Value", FMA_SUCK_ARG_K);
		FMA_LUCK_ARG_X = data.GetEntryItem(FindIndexByCode("FMA_LUCK_ARG_X"), "Value", FMA_LUCK_ARG_X);
		FMA_LUCK_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_LUCK_ARG_K"), "Value", FMA_LUCK_ARG_K);
		FMA_HURT_ARG_K = data.GetEntryItem(FindIndexByCode("FMA_HURT_ARG_K"), "Value", FMA_HURT_ARG_K);
		// FMA_SUCK_X_PLAYER, FMA_SUCK_X_MONSTER and FMA_SUCK_X_PET are three values, one for each
		// of the three kinds named, and are read separately from FMA_SUCK_ARG_K above.
		FMA_SUCK_X_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_SUCK_X_PLAYER"), "Value", FMA_SUCK_X_PLAYER);
		FMA_SUCK_X_MONSTER = data.GetEntryItem(FindIndexByCode("FMA_SUCK_X_MONSTER"), "Value", FMA_SUCK_X_MONSTER);
		FMA_SUCK_X_PET = data.GetEntryItem(FindIndexByCode("FMA_SUCK_X_PET"), "Value", FMA_SUCK_X_PET);
		// Ten FMA_BIO_ keys follow. Nine cover every ordered pair of PLAYER, MONSTER and PET (3 ×
		// 3 = 9, from PLAYER_PLAYER to PET_PET), and the tenth is MECHINE_MECHINE. There is no key
		// pairing MECHINE with any of the other three, so no such field is filled here.
		FMA_BIO_PLAYER_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_BIO_PLAYER_PLAYER"), "Value", FMA_BIO_PLAYER_PLAYER);
		FMA_BIO_PLAYER_MONSTER = data.GetEntryItem(FindIndexByCode("FMA_BIO_PLAYER_MONSTER"), "Value", FMA_BIO_PLAYER_MONSTER);
		FMA_BIO_PLAYER_PET = data.GetEntryItem(FindIndexByCode("FMA_BIO_PLAYER_PET"), "Value", FMA_BIO_PLAYER_PET);
		FMA_BIO_MONSTER_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_BIO_MONSTER_PLAYER"), "Value", FMA_BIO_MONSTER_PLAYER);
		FMA_BIO_MONSTER_MONSTER = data.GetEntryItem(FindIndexByCode("FMA_BIO_MONSTER_MONSTER"), "Value", FMA_BIO_MONSTER_MONSTER);
		FMA_BIO_MONSTER_PET = data.GetEntryItem(FindIndexByCode("FMA_BIO_MONSTER_PET"), "Value", FMA_BIO_MONSTER_PET);
		FMA_BIO_PET_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_BIO_PET_PLAYER"), "Value", FMA_BIO_PET_PLAYER);
		FMA_BIO_PET_MONSTER = data.GetEntryItem(FindIndexByCode("FMA_BIO_PET_MONSTER"), "Value", FMA_BIO_PET_MONSTER);
		FMA_BIO_PET_PET = data.GetEntryItem(FindIndexByCode("FMA_BIO_PET_PET"), "Value", FMA_BIO_PET_PET);
		FMA_BIO_MECHINE_MECHINE = data.GetEntryItem(FindIndexByCode("FMA_BIO_MECHINE_MECHINE"), "Value", FMA_BIO_MECHINE_MECHINE);
		// Twelve mixed keys follow: a currency id, two online load levels, a goblin language id,
		// two chat channel levels, a server command id, server open values, a chat time span and
		// two type or tab ids. FMA_SERVER_OPEN_TIME is stored as read and is not parsed into a
		// date here.
		FMA_CURRENCY_ID = data.GetEntryItem(FindIndexByCode("FMA_CURRENCY_ID"), "Value", FMA_CURRENCY_ID);
		FMA_ONLINE_HEAVY = data.GetEntryItem(FindIndexByCode("FMA_ONLINE_HEAVY"), "Value", FMA_ONLINE_HEAVY);
		FMA_ONLINE_FULL = data.GetEntryItem(FindIndexByCode("FMA_ONLINE_FULL"), "Value", FMA_ONLINE_FULL);
		FMA_GOBLIN_CALL_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_CALL_LANGUAGE_ID"), "Value", FMA_GOBLIN_CALL_LANGUAGE_ID);
		FMA_MSG_CHANNEL_WORLD_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_MSG_CHANNEL_WORLD_LEVEL"), "Value", FMA_MSG_CHANNEL_WORLD_LEVEL);
		FMA_MSG_CHANNEL_FRIEND_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_MSG_CHANNEL_FRIEND_LEVEL"), "Value", FMA_MSG_CHANNEL_FRIEND_LEVEL);
		FMA_ENTER_GAME_SERVER_CMD_ID = data.GetEntryItem(FindIndexByCode("FMA_ENTER_GAME_SERVER_CMD_ID"), "Value", FMA_ENTER_GAME_SERVER_CMD_ID);
		FMA_SERVER_OPEN_TIME = data.GetEntryItem(FindIndexByCode("FMA_SERVER_OPEN_TIME"), "Value", FMA_SERVER_OPEN_TIME);
		FMA_SERVER_NOT_OPEN_ID = data.GetEntryItem(FindIndexByCode("FMA_SERVER_NOT_OPEN_ID"), "Value", FMA_SERVER_NOT_OPEN_ID);
		FMA_CHAT_TIME_SPAN = data.GetEntryItem(FindIndexByCode("FMA_CHAT_TIME_SPAN"), "Value", FMA_CHAT_TIME_SPAN);
		FMA_YIMOLUANSHI_TYPE_ID = data.GetEntryItem(FindIndexByCode("FMA_YIMOLUANSHI_TYPE_ID"), "Value", FMA_YIMOLUANSHI_TYPE_ID);
		FMA_GANG_CHAT_TAB_ID = data.GetEntryItem(FindIndexByCode("FMA_GANG_CHAT_TAB_ID"), "Value", FMA_GANG_CHAT_TAB_ID);
		// Six war keys follow: a signing level, a member join hour, a minimum member count, a team
		// count and two map ids. FMA_WAR_MAP_ID and FMA_WAR_SUB_MAP_ID are separate and are not
		// checked to differ.
		FMA_WAR_SIGN_MIN_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_WAR_SIGN_MIN_LEVEL"), "Value", FMA_WAR_SIGN_MIN_LEVEL);
		FMA_WAR_SIGN_MEMBER_JOIN_HOUR = data.GetEntryItem(FindIndexByCode("FMA_WAR_SIGN_MEMBER_JOIN_HOUR"), "Value", FMA_WAR_SIGN_MEMBER_JOIN_HOUR);
		FMA_WAR_SIGN_MIN_MEMBER_COUNT = data.GetEntryItem(FindIndexByCode("FMA_WAR_SIGN_MIN_MEMBER_COUNT"), "Value", FMA_WAR_SIGN_MIN_MEMBER_COUNT);
		FMA_WAR_TEAM_COUNT = data.GetEntryItem(FindIndexByCode("FMA_WAR_TEAM_COUNT"), "Value", FMA_WAR_TEAM_COUNT);
		FMA_WAR_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_MAP_ID"), "Value", FMA_WAR_MAP_ID);
		FMA_WAR_SUB_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_SUB_MAP_ID"), "Value", FMA_WAR_SUB_MAP_ID);
		// FMA_WAR_LANGUAGE_1 through _14 are fourteen separate fields filled in sequence. The
		// numbering exists only in the names; no loop produces them.
		FMA_WAR_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_1"), "Value", FMA_WAR_LANGUAGE_1);
		FMA_WAR_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_2"), "Value", FMA_WAR_LANGUAGE_2);
		FMA_WAR_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_3"), "Value", FMA_WAR_LANGUAGE_3);
		FMA_WAR_LANGUAGE_4 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_4"), "Value", FMA_WAR_LANGUAGE_4);
		FMA_WAR_LANGUAGE_5 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_5"), "Value", FMA_WAR_LANGUAGE_5);
		FMA_WAR_LANGUAGE_6 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_6"), "Value", FMA_WAR_LANGUAGE_6);
		FMA_WAR_LANGUAGE_7 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_7"), "Value", FMA_WAR_LANGUAGE_7);
		FMA_WAR_LANGUAGE_8 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_8"), "Value", FMA_WAR_LANGUAGE_8);
		FMA_WAR_LANGUAGE_9 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_9"), "Value", FMA_WAR_LANGUAGE_9);
		FMA_WAR_LANGUAGE_10 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_10"), "Value", FMA_WAR_LANGUAGE_10);
		FMA_WAR_LANGUAGE_11 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_11"), "Value", FMA_WAR_LANGUAGE_11);
		FMA_WAR_LANGUAGE_12 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_12"), "Value", FMA_WAR_LANGUAGE_12);
		FMA_WAR_LANGUAGE_13 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_13"), "Value", FMA_WAR_LANGUAGE_13);
		FMA_WAR_LANGUAGE_14 = data.GetEntryItem(FindIndexByCode("FMA_WAR_LANGUAGE_14"), "Value", FMA_WAR_LANGUAGE_14);
		// Thirteen war keys follow: an average level count, a league id, two boss ids, two tower
		// ids, a tower buff id and two stone sets. Each stone set has an id, a buff id and an
		// add-power value, with suffix _1 or _2. A third stone would need three new fields and
		// three new assignments.
		FMA_WAR_AVERAGE_LEVEL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_WAR_AVERAGE_LEVEL_COUNT"), "Value", FMA_WAR_AVERAGE_LEVEL_COUNT);
		FMA_WAR_LEAGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_LEAGUAGE_ID"), "Value", FMA_WAR_LEAGUAGE_ID);
		FMA_WAR_BOSS_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_BOSS_ID_1"), "Value", FMA_WAR_BOSS_ID_1);
		FMA_WAR_BOSS_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_BOSS_ID_2"), "Value", FMA_WAR_BOSS_ID_2);
		FMA_WAR_TOWER_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_TOWER_ID_1"), "Value", FMA_WAR_TOWER_ID_1);
		FMA_WAR_TOWER_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_TOWER_ID_2"), "Value", FMA_WAR_TOWER_ID_2);
		FMA_WAR_TOWER_BUFF_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_TOWER_BUFF_ID"), "Value", FMA_WAR_TOWER_BUFF_ID);
		FMA_WAR_STONE_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_ID_1"), "Value", FMA_WAR_STONE_ID_1);
		FMA_WAR_STONE_BUFF_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_BUFF_ID_1"), "Value", FMA_WAR_STONE_BUFF_ID_1);
		FMA_WAR_STONE_ADD_POWER_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_ADD_POWER_1"), "Value", FMA_WAR_STONE_ADD_POWER_1);
		FMA_WAR_STONE_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_ID_2"), "Value", FMA_WAR_STONE_ID_2);
		FMA_WAR_STONE_BUFF_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_BUFF_ID_2"), "Value", FMA_WAR_STONE_BUFF_ID_2);
		FMA_WAR_STONE_ADD_POWER_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_STONE_ADD_POWER_2"), "Value", FMA_WAR_STONE_ADD_POWER_2);
		// Eighteen wave keys follow in three sets of six, suffixed 1, 2 and 3. Each set has
		// M_WAVE_n, M_RES_WAVE_n, M_RES_ID_n, RES_PRI_WAVE_n_1, RES_PRI_WAVE_n_2 and
		// RES_PRI_M_ID_n. Within a set the values are still independent reads, so the sheet must
		// keep each set consistent on its own.
		FMA_WAR_M_WAVE_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_WAVE_1"), "Value", FMA_WAR_M_WAVE_1);
		FMA_WAR_M_RES_WAVE_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_WAVE_1"), "Value", FMA_WAR_M_RES_WAVE_1);
		FMA_WAR_M_RES_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_ID_1"), "Value", FMA_WAR_M_RES_ID_1);
		FMA_WAR_RES_PRI_WAVE_1_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_1_1"), "Value", FMA_WAR_RES_PRI_WAVE_1_1);
		FMA_WAR_RES_PRI_WAVE_1_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_1_2"), "Value", FMA_WAR_RES_PRI_WAVE_1_2);
		FMA_WAR_RES_PRI_M_ID_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_M_ID_1"), "Value", FMA_WAR_RES_PRI_M_ID_1);
		FMA_WAR_M_WAVE_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_WAVE_2"), "Value", FMA_WAR_M_WAVE_2);
		FMA_WAR_M_RES_WAVE_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_WAVE_2"), "Value", FMA_WAR_M_RES_WAVE_2);
		FMA_WAR_M_RES_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_ID_2"), "Value", FMA_WAR_M_RES_ID_2);
		FMA_WAR_RES_PRI_WAVE_2_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_2_1"), "Value", FMA_WAR_RES_PRI_WAVE_2_1);
		FMA_WAR_RES_PRI_WAVE_2_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_2_2"), "Value", FMA_WAR_RES_PRI_WAVE_2_2);
		FMA_WAR_RES_PRI_M_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_M_ID_2"), "Value", FMA_WAR_RES_PRI_M_ID_2);
		FMA_WAR_M_WAVE_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_WAVE_3"), "Value", FMA_WAR_M_WAVE_3);
		FMA_WAR_M_RES_WAVE_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_WAVE_3"), "Value", FMA_WAR_M_RES_WAVE_3);
		FMA_WAR_M_RES_ID_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_M_RES_ID_3"), "Value", FMA_WAR_M_RES_ID_3);
		FMA_WAR_RES_PRI_WAVE_3_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_3_1"), "Value", FMA_WAR_RES_PRI_WAVE_3_1);
		FMA_WAR_RES_PRI_WAVE_3_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_WAVE_3_2"), "Value", FMA_WAR_RES_PRI_WAVE_3_2);
		FMA_WAR_RES_PRI_M_ID_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_PRI_M_ID_3"), "Value", FMA_WAR_RES_PRI_M_ID_3);
		// Eight war keys follow: a score range, a seconds offset, a convert interval, four score
		// values for kills, assists, resources and stones, and a stone skill id. The scores are
		// stored as numbers only and are not summed here.
		FMA_WAR_RES_SCORE_RANGE = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_SCORE_RANGE"), "Value", FMA_WAR_RES_SCORE_RANGE);
		FMA_WAR_RES_SEC_OFT = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_SEC_OFT"), "Value", FMA_WAR_RES_SEC_OFT);
		FMA_WAR_RES_CONVERT_SEC = data.GetEntryItem(FindIndexByCode("FMA_WAR_RES_CONVERT_SEC"), "Value", FMA_WAR_RES_CONVERT_SEC);
		FMA_WAR_SCORE_KILL_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_WAR_SCORE_KILL_PLAYER"), "Value", FMA_WAR_SCORE_KILL_PLAYER);
		FMA_WAR_SCORE_HELP_KILL = data.GetEntryItem(FindIndexByCode("FMA_WAR_SCORE_HELP_KILL"), "Value", FMA_WAR_SCORE_HELP_KILL);
		FMA_WAR_SCORE_GET_RES = data.GetEntryItem(FindIndexByCode("FMA_WAR_SCORE_GET_RES"), "Value", FMA_WAR_SCORE_GET_RES);
		FMA_WAR_SCORE_COMMIT_STONE = data.GetEntryItem(FindIndexByCode("FMA_WAR_SCORE_COMMIT_STONE"), "Value", FMA_WAR_SCORE_COMMIT_STONE);
		FMA_WAR_GET_STONE_SKILL_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_GET_STONE_SKILL_ID"), "Value", FMA_WAR_GET_STONE_SKILL_ID);
		// Thirteen war result keys follow: FMA_WAR_RESULT_TEAM_1 through _5, WIN, LOSE, a league
		// money K, an award id, a minimum score and three master or sub values. The five TEAM_
		// keys are separate fields, one row each.
		FMA_WAR_RESULT_TEAM_1 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_TEAM_1"), "Value", FMA_WAR_RESULT_TEAM_1);
		FMA_WAR_RESULT_TEAM_2 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_TEAM_2"), "Value", FMA_WAR_RESULT_TEAM_2);
		FMA_WAR_RESULT_TEAM_3 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_TEAM_3"), "Value", FMA_WAR_RESULT_TEAM_3);
		FMA_WAR_RESULT_TEAM_4 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_TEAM_4"), "Value", FMA_WAR_RESULT_TEAM_4);
		FMA_WAR_RESULT_TEAM_5 = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_TEAM_5"), "Value", FMA_WAR_RESULT_TEAM_5);
		FMA_WAR_RESULT_WIN = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_WIN"), "Value", FMA_WAR_RESULT_WIN);
		FMA_WAR_RESULT_LOSE = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_LOSE"), "Value", FMA_WAR_RESULT_LOSE);
		FMA_WAR_RESULT_LEAGUE_MONEY_K = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_LEAGUE_MONEY_K"), "Value", FMA_WAR_RESULT_LEAGUE_MONEY_K);
		FMA_WAR_RESULT_AWARD_ID = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_AWARD_ID"), "Value", FMA_WAR_RESULT_AWARD_ID);
		FMA_WAR_RESULT_MIN_SCORE = data.GetEntryItem(FindIndexByCode("FMA_WAR_RESULT_MIN_SCORE"), "Value", FMA_WAR_RESULT_MIN_SCORE);
		FMA_WAR_MASTER_LEAGUE_TITLE = data.GetEntryItem(FindIndexByCode("FMA_WAR_MASTER_LEAGUE_TITLE"), "Value", FMA_WAR_MASTER_LEAGUE_TITLE);
		FMA_WAR_MASTER_MAX_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_WAR_MASTER_MAX_PLAYER"), "Value", FMA_WAR_MASTER_MAX_PLAYER);
		FMA_WAR_SUB_MAX_PLAYER = data.GetEntryItem(FindIndexByCode("FMA_WAR_SUB_MAX_PLAYER"), "Value", FMA_WAR_SUB_MAX_PLAYER);
		// Nine mixed keys follow: a wine cost, the PK and no-PK map colour and text pairs, a shop
		// zone, a hang-up rate and item, and a recast wait time. The colour and text for each PK
		// state come from four different rows.
		FMA_WINE_COST_NUMBER = data.GetEntryItem(FindIndexByCode("FMA_WINE_COST_NUMBER"), "Value", FMA_WINE_COST_NUMBER);
		FMA_MAP_PK_COLOR = data.GetEntryItem(FindIndexByCode("FMA_MAP_PK_COLOR"), "Value", FMA_MAP_PK_COLOR);
		FMA_MAP_NO_PK_COLOR = data.GetEntryItem(FindIndexByCode("FMA_MAP_NO_PK_COLOR"), "Value", FMA_MAP_NO_PK_COLOR);
		FMA_MAP_PK_TXT = data.GetEntryItem(FindIndexByCode("FMA_MAP_PK_TXT"), "Value", FMA_MAP_PK_TXT);
		FMA_MAP_NO_PK_TXT = data.GetEntryItem(FindIndexByCode("FMA_MAP_NO_PK_TXT"), "Value", FMA_MAP_NO_PK_TXT);
		FMA_HOT_SALE_SHOP_ZONE = data.GetEntryItem(FindIndexByCode("FMA_HOT_SALE_SHOP_ZONE"), "Value", FMA_HOT_SALE_SHOP_ZONE);
		FMA_HANG_UP_RATE = data.GetEntryItem(FindIndexByCode("FMA_HANG_UP_RATE"), "Value", FMA_HANG_UP_RATE);
		FMA_HANG_UP_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_HANG_UP_ITEMID"), "Value", FMA_HANG_UP_ITEMID);
		FMA_AUTO_RECAST_WAIT_TIME = data.GetEntryItem(FindIndexByCode("FMA_AUTO_RECAST_WAIT_TIME"), "Value", FMA_AUTO_RECAST_WAIT_TIME);
		// CURRENCY_RATIO has no FMA_ prefix and is stored unchanged. This method does not multiply
		// or divide any other setting by it.
		CURRENCY_RATIO = data.GetEntryItem(FindIndexByCode("CURRENCY_RATIO"), "Value", CURRENCY_RATIO);
		FMA_MAX_VIP_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_MAX_VIP_LEVEL"), "Value", FMA_MAX_VIP_LEVEL);
		// Forty FMA_BUSINESS_ keys follow, from FMA_BUSINESS_FIRST_CHARGE through
		// FMA_BUSINESS_ITEM_0_BUY. Each is one field, one row and one lookup, so the block's size
		// is also the number of sheet rows it needs.
		FMA_BUSINESS_FIRST_CHARGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_FIRST_CHARGE"), "Value", FMA_BUSINESS_FIRST_CHARGE);
		FMA_BUSINESS_EVERYDAY_FIRST = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_EVERYDAY_FIRST"), "Value", FMA_BUSINESS_EVERYDAY_FIRST);
		FMA_BUSINESS_ACCMULATE_BUY = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_ACCMULATE_BUY"), "Value", FMA_BUSINESS_ACCMULATE_BUY);
		FMA_BUSINESS_ACCMULATE_CHARGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_ACCMULATE_CHARGE"), "Value", FMA_BUSINESS_ACCMULATE_CHARGE);
		FMA_BUSINESS_MAP_EXP = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_MAP_EXP"), "Value", FMA_BUSINESS_MAP_EXP);
		FMA_BUSINESS_MAP_DROP = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_MAP_DROP"), "Value", FMA_BUSINESS_MAP_DROP);
		FMA_BUSINESS_SHOP_DISCOUNT = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_SHOP_DISCOUNT"), "Value", FMA_BUSINESS_SHOP_DISCOUNT);
		FMA_BUSINESS_RANK = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_RANK"), "Value", FMA_BUSINESS_RANK);
		FMA_BUSINESS_WORLDBOSS = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_WORLDBOSS"), "Value", FMA_BUSINESS_WORLDBOSS);
		FMA_BUSINESS_HERO = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_HERO"), "Value", FMA_BUSINESS_HERO);
		FMA_BUSINESS_GOLD_CARD = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_GOLD_CARD"), "Value", FMA_BUSINESS_GOLD_CARD);
		FMA_BUSINESS_CHARGE_GIFT = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CHARGE_GIFT"), "Value", FMA_BUSINESS_CHARGE_GIFT);
		FMA_BUSINESS_TOWER = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_TOWER"), "Value", FMA_BUSINESS_TOWER);
		FMA_BUSINESS_BIND_PHONE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_BIND_PHONE"), "Value", FMA_BUSINESS_BIND_PHONE);
		FMA_BUSINESS_EVERYDAY_CHARGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_EVERYDAY_CHARGE"), "Value", FMA_BUSINESS_EVERYDAY_CHARGE);
		FMA_BUSINESS_EVERYDAY_CONSUME = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_EVERYDAY_CONSUME"), "Value", FMA_BUSINESS_EVERYDAY_CONSUME);
		FMA_BUSINESS_RES_DOWNLOAD = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_RES_DOWNLOAD"), "Value", FMA_BUSINESS_RES_DOWNLOAD);
		FMA_BUSINESS_LEVEL_FUND = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_LEVEL_FUND"), "Value", FMA_BUSINESS_LEVEL_FUND);
		FMA_BUSINESS_FIGHT_FUND = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_FIGHT_FUND"), "Value", FMA_BUSINESS_FIGHT_FUND);
		FMA_BUSINESS_FUND_ACTIVE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_FUND_ACTIVE"), "Value", FMA_BUSINESS_FUND_ACTIVE);
		FMA_BUSINESS_EVERY_LOGIN = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_EVERY_LOGIN"), "Value", FMA_BUSINESS_EVERY_LOGIN);
		FMA_BUSINESS_EVERY_CHARGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_EVERY_CHARGE"), "Value", FMA_BUSINESS_EVERY_CHARGE);
		FMA_BUSINESS_P2P = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_P2P"), "Value", FMA_BUSINESS_P2P);
		FMA_BUSINESS_SHOP_EXCHANGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_SHOP_EXCHANGE"), "Value", FMA_BUSINESS_SHOP_EXCHANGE);
		FMA_BUSINESS_GO_SHOPPING = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_GO_SHOPPING"), "Value", FMA_BUSINESS_GO_SHOPPING);
		FMA_BUSINESS_SIGN_IN = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_SIGN_IN"), "Value", FMA_BUSINESS_SIGN_IN);
		FMA_BUSINESS_CHARGE_RANK = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CHARGE_RANK"), "Value", FMA_BUSINESS_CHARGE_RANK);
		FMA_BUSINESS_CONSUME_RANK = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CONSUME_RANK"), "Value", FMA_BUSINESS_CONSUME_RANK);
		FMA_BUSINESS_LUCKY_LOTTERY = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_LUCKY_LOTTERY"), "Value", FMA_BUSINESS_LUCKY_LOTTERY);
		FMA_BUSINESS_LING_LONG = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_LING_LONG"), "Value", FMA_BUSINESS_LING_LONG);
		FMA_BUSINESS_CHARGE_AWARD = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CHARGE_AWARD"), "Value", FMA_BUSINESS_CHARGE_AWARD);
		FMA_BUSINESS_LUCKY_AWARD = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_LUCKY_AWARD"), "Value", FMA_BUSINESS_LUCKY_AWARD);
		FMA_BUSINESS_HAI = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_HAI"), "Value", FMA_BUSINESS_HAI);
		FMA_BUSINESS_CONSUME_AWARD = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CONSUME_AWARD"), "Value", FMA_BUSINESS_CONSUME_AWARD);
		FMA_BUSINESS_CLOUD_SHOP = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_CLOUD_SHOP"), "Value", FMA_BUSINESS_CLOUD_SHOP);
		FMA_BUSINESS_TEAM_QUESTION = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_TEAM_QUESTION"), "Value", FMA_BUSINESS_TEAM_QUESTION);
		FMA_BUSINESS_BOSS_CHALLENGE = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_BOSS_CHALLENGE"), "Value", FMA_BUSINESS_BOSS_CHALLENGE);
		FMA_BUSINESS_TERRORIST = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_TERRORIST"), "Value", FMA_BUSINESS_TERRORIST);
		FMA_BUSINESS_LEVEL_0_BUY = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_LEVEL_0_BUY"), "Value", FMA_BUSINESS_LEVEL_0_BUY);
		FMA_BUSINESS_ITEM_0_BUY = data.GetEntryItem(FindIndexByCode("FMA_BUSINESS_ITEM_0_BUY"), "Value", FMA_BUSINESS_ITEM_0_BUY);
		// Eleven mixed keys follow: a mail language id, an exp-to-skill rate, seven FMA_TIPS_
		// keys, a head timeout language id and FMA_LEAGUE_SEVEN_HATE_RATE. The seven tips keys are
		// separate fields.
		FMA_ITEM_TO_MAIL_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_ITEM_TO_MAIL_LANGUAGE_ID"), "Value", FMA_ITEM_TO_MAIL_LANGUAGE_ID);
		FMA_STUCK_EXP_2_SKILL_RATE = data.GetEntryItem(FindIndexByCode("FMA_STUCK_EXP_2_SKILL_RATE"), "Value", FMA_STUCK_EXP_2_SKILL_RATE);
		FMA_TIPS_APPERANCE_CLOTH = data.GetEntryItem(FindIndexByCode("FMA_TIPS_APPERANCE_CLOTH"), "Value", FMA_TIPS_APPERANCE_CLOTH);
		FMA_TIPS_APPERANCE_WEAPON = data.GetEntryItem(FindIndexByCode("FMA_TIPS_APPERANCE_WEAPON"), "Value", FMA_TIPS_APPERANCE_WEAPON);
		FMA_TIPS_AUCTION = data.GetEntryItem(FindIndexByCode("FMA_TIPS_AUCTION"), "Value", FMA_TIPS_AUCTION);
		FMA_TIPS_GANG_AUCTION = data.GetEntryItem(FindIndexByCode("FMA_TIPS_GANG_AUCTION"), "Value", FMA_TIPS_GANG_AUCTION);
		FMA_TIPS_GANG_WAR = data.GetEntryItem(FindIndexByCode("FMA_TIPS_GANG_WAR"), "Value", FMA_TIPS_GANG_WAR);
		FMA_TIPS_EXP_STUCK = data.GetEntryItem(FindIndexByCode("FMA_TIPS_EXP_STUCK"), "Value", FMA_TIPS_EXP_STUCK);
		FMA_TIPS_LEVE_LOW = data.GetEntryItem(FindIndexByCode("FMA_TIPS_LEVE_LOW"), "Value", FMA_TIPS_LEVE_LOW);
		FMA_HEAD_TIME_OUT_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_HEAD_TIME_OUT_LANGUAGE_ID"), "Value", FMA_HEAD_TIME_OUT_LANGUAGE_ID);
		FMA_LEAGUE_SEVEN_HATE_RATE = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_SEVEN_HATE_RATE"), "Value", FMA_LEAGUE_SEVEN_HATE_RATE);
		// One weapon-type search key, then two brightness keys (LOW and MIDDLE). There is no HIGH
		// brightness key here.
		FMA_STALL_EQUIP_SEARCH_WEAPON_TYPE = data.GetEntryItem(FindIndexByCode("FMA_STALL_EQUIP_SEARCH_WEAPON_TYPE"), "Value", FMA_STALL_EQUIP_SEARCH_WEAPON_TYPE);
		FMA_POWER_MODEL_LOW_BRIGHTNNESS = data.GetEntryItem(FindIndexByCode("FMA_POWER_MODEL_LOW_BRIGHTNNESS"), "Value", FMA_POWER_MODEL_LOW_BRIGHTNNESS);
		FMA_POWER_MODEL_MIDDLE_BRIGHTNNESS = data.GetEntryItem(FindIndexByCode("FMA_POWER_MODEL_MIDDLE_BRIGHTNNESS"), "Value", FMA_POWER_MODEL_MIDDLE_BRIGHTNNESS);
		// Eleven language keys for equipment, stones, a title, goblins and the tower follow.
		// FMA_EQUIP_RECAST_LANGUE_1 and _2 use the spelling shown, and FMA_GOBLIN_LANGUAGE_WASH,
		// _LOT_SIGN and _TRAVEL are distinct from the FMA_GOBLIN_ timing keys above.
		FMA_EQUIP_RECAST_LANGUE_1 = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_RECAST_LANGUE_1"), "Value", FMA_EQUIP_RECAST_LANGUE_1);
		FMA_EQUIP_RECAST_LANGUE_2 = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_RECAST_LANGUE_2"), "Value", FMA_EQUIP_RECAST_LANGUE_2);
		FMA_EQUIP_BREACH_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_BREACH_LANGUAGE"), "Value", FMA_EQUIP_BREACH_LANGUAGE);
		FMA_EQUIP_SUIT_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_SUIT_LANGUAGE"), "Value", FMA_EQUIP_SUIT_LANGUAGE);
		FMA_EQUIP_WASH_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_EQUIP_WASH_LANGUAGE"), "Value", FMA_EQUIP_WASH_LANGUAGE);
		FMA_STONE_UP_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_STONE_UP_LANGUAGE"), "Value", FMA_STONE_UP_LANGUAGE);
		FMA_CHENGWEI_UP_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_CHENGWEI_UP_LANGUAGE"), "Value", FMA_CHENGWEI_UP_LANGUAGE);
		FMA_GOBLIN_LANGUAGE_WASH = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_LANGUAGE_WASH"), "Value", FMA_GOBLIN_LANGUAGE_WASH);
		FMA_GOBLIN_LANGUAGE_LOT_SIGN = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_LANGUAGE_LOT_SIGN"), "Value", FMA_GOBLIN_LANGUAGE_LOT_SIGN);
		FMA_GOBLIN_LANGUAGE_TRAVEL = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_LANGUAGE_TRAVEL"), "Value", FMA_GOBLIN_LANGUAGE_TRAVEL);
		FMA_TOWER_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_TOWER_LANGUAGE"), "Value", FMA_TOWER_LANGUAGE);
		// Nine FMA_RANK_LANGUAGE_ keys follow. FMA_RANK_LANGUAGE_1V1 and FMA_RANK_LANGUAGE_1V1_C
		// are separate rows, as is FMA_RANK_LANGUAGE_PET_PVP3.
		FMA_RANK_LANGUAGE_TOTAL_SCORE = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_TOTAL_SCORE"), "Value", FMA_RANK_LANGUAGE_TOTAL_SCORE);
		FMA_RANK_LANGUAGE_PLAYER_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_PLAYER_LEVEL"), "Value", FMA_RANK_LANGUAGE_PLAYER_LEVEL);
		FMA_RANK_LANGUAGE_PLAYER_SCORE = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_PLAYER_SCORE"), "Value", FMA_RANK_LANGUAGE_PLAYER_SCORE);
		FMA_RANK_LANGUAGE_1V1 = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_1V1"), "Value", FMA_RANK_LANGUAGE_1V1);
		FMA_RANK_LANGUAGE_1V1_C = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_1V1_C"), "Value", FMA_RANK_LANGUAGE_1V1_C);
		FMA_RANK_LANGUAGE_TOWER = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_TOWER"), "Value", FMA_RANK_LANGUAGE_TOWER);
		FMA_RANK_LANGUAGE_PET_SCORE = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_PET_SCORE"), "Value", FMA_RANK_LANGUAGE_PET_SCORE);
		FMA_RANK_LANGUAGE_MOUNT = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_MOUNT"), "Value", FMA_RANK_LANGUAGE_MOUNT);
		FMA_RANK_LANGUAGE_PET_PVP3 = data.GetEntryItem(FindIndexByCode("FMA_RANK_LANGUAGE_PET_PVP3"), "Value", FMA_RANK_LANGUAGE_PET_PVP3);
		// Three FMA_PET_LANGUAGE_ keys. They are separate from the FMA_PET_ value keys read
		// earlier.
		FMA_PET_LANGUAGE_WASH = data.GetEntryItem(FindIndexByCode("FMA_PET_LANGUAGE_WASH"), "Value", FMA_PET_LANGUAGE_WASH);
		FMA_PET_LANGUAGE_SKILL_LEAERN = data.GetEntryItem(FindIndexByCode("FMA_PET_LANGUAGE_SKILL_LEAERN"), "Value", FMA_PET_LANGUAGE_SKILL_LEAERN);
		FMA_PET_LANGUAGE_PASSIVE_SKILL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_PET_LANGUAGE_PASSIVE_SKILL_COUNT"), "Value", FMA_PET_LANGUAGE_PASSIVE_SKILL_COUNT);
		// Seven keys ending in _WIN_ID or _WIN_ID-like names follow, from FMA_FIRST_CHARGE_WIN_ID
		// to FMA_OFF_GIFT_WIN_ID. FMA_GROWUPMONEY_WINID, read much later, is spelled without an
		// underscore before ID and belongs to the same kind of value.
		FMA_FIRST_CHARGE_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_FIRST_CHARGE_WIN_ID"), "Value", FMA_FIRST_CHARGE_WIN_ID);
		FMA_DAY_FIRST_CHARGE_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_DAY_FIRST_CHARGE_WIN_ID"), "Value", FMA_DAY_FIRST_CHARGE_WIN_ID);
		FMA_OPERATION_ACTIVITY_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_OPERATION_ACTIVITY_WIN_ID"), "Value", FMA_OPERATION_ACTIVITY_WIN_ID);
		FMA_TOWER_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_TOWER_WIN_ID"), "Value", FMA_TOWER_WIN_ID);
		FMA_OPEN_SERVER_ACTIVITY_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_OPEN_SERVER_ACTIVITY_WIN_ID"), "Value", FMA_OPEN_SERVER_ACTIVITY_WIN_ID);
		FMA_PRIVILEGE_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_PRIVILEGE_WIN_ID"), "Value", FMA_PRIVILEGE_WIN_ID);
		FMA_OFF_GIFT_WIN_ID = data.GetEntryItem(FindIndexByCode("FMA_OFF_GIFT_WIN_ID"), "Value", FMA_OFF_GIFT_WIN_ID);
		// Mixed keys follow: a goblin message sub type, a pet item stack, a rank level, a
		// name-change language, a free tower layer, a match lock time, a language id, a gold item
		// id, a star boss language, four XMATERIAL mount keys, a career score item and achievement
		// or binder language ids.
		FMA_GOBLIN_MSG_EXCEPT_SUB_TYPE = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_MSG_EXCEPT_SUB_TYPE"), "Value", FMA_GOBLIN_MSG_EXCEPT_SUB_TYPE);
		FMA_PET_ITEM_STACK = data.GetEntryItem(FindIndexByCode("FMA_PET_ITEM_STACK"), "Value", FMA_PET_ITEM_STACK);
		FMA_RANK_SHOW_LEVEL = data.GetEntryItem(FindIndexByCode("FMA_RANK_SHOW_LEVEL"), "Value", FMA_RANK_SHOW_LEVEL);
		FMA_MODIFY_NAME_LANGUAGE = data.GetEntryItem(FindIndexByCode("FMA_MODIFY_NAME_LANGUAGE"), "Value", FMA_MODIFY_NAME_LANGUAGE);
		FMA_TOWER_FREE_LAYER = data.GetEntryItem(FindIndexByCode("FMA_TOWER_FREE_LAYER"), "Value", FMA_TOWER_FREE_LAYER);
		FMA_AUTO_MATCH_LOCK_SEC = data.GetEntryItem(FindIndexByCode("FMA_AUTO_MATCH_LOCK_SEC"), "Value", FMA_AUTO_MATCH_LOCK_SEC);
		FMA_LEADER_REFUSE_TRANS_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEADER_REFUSE_TRANS_LANGUAGE_ID"), "Value", FMA_LEADER_REFUSE_TRANS_LANGUAGE_ID);
		FMA_GOLD_ITEM_ID = data.GetEntryItem(FindIndexByCode("FMA_GOLD_ITEM_ID"), "Value", FMA_GOLD_ITEM_ID);
		FMA_STAR_BOSS_LANUAGE = data.GetEntryItem(FindIndexByCode("FMA_STAR_BOSS_LANUAGE"), "Value", FMA_STAR_BOSS_LANUAGE);
		FMA_XMATERIAL_MOUNT_BUY = data.GetEntryItem(FindIndexByCode("FMA_XMATERIAL_MOUNT_BUY"), "Value", FMA_XMATERIAL_MOUNT_BUY);
		FMA_XMATERIAL_MOUNT_BUY_SPECIAL = data.GetEntryItem(FindIndexByCode("FMA_XMATERIAL_MOUNT_BUY_SPECIAL"), "Value", FMA_XMATERIAL_MOUNT_BUY_SPECIAL);
		FMA_XMATERIAL_MOUNT_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_XMATERIAL_MOUNT_ITEMID"), "Value", FMA_XMATERIAL_MOUNT_ITEMID);
		FMA_XMATERIAL_MOUNT_ITEMID_SPECIAL = data.GetEntryItem(FindIndexByCode("FMA_XMATERIAL_MOUNT_ITEMID_SPECIAL"), "Value", FMA_XMATERIAL_MOUNT_ITEMID_SPECIAL);
		FMA_ACT_CAREER_SCORE_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_ACT_CAREER_SCORE_ITEMID"), "Value", FMA_ACT_CAREER_SCORE_ITEMID);
		FMA_ACHIEVE_FINISH_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_ACHIEVE_FINISH_LANGUAGE_ID"), "Value", FMA_ACHIEVE_FINISH_LANGUAGE_ID);
		FMA_BINDER_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_BINDER_LANGUAGE_ID"), "Value", FMA_BINDER_LANGUAGE_ID);
		FMA_BINDER_LANGUAGE_ID2 = data.GetEntryItem(FindIndexByCode("FMA_BINDER_LANGUAGE_ID2"), "Value", FMA_BINDER_LANGUAGE_ID2);
		// FMA_LOCAL_RELIVE_MONEY_ID and FMA_LOCAL_RELIVE_MONEY_FORMULA are stored as two values.
		// No formula is evaluated in this method.
		FMA_LOCAL_RELIVE_MONEY_ID = data.GetEntryItem(FindIndexByCode("FMA_LOCAL_RELIVE_MONEY_ID"), "Value", FMA_LOCAL_RELIVE_MONEY_ID);
		FMA_LOCAL_RELIVE_MONEY_FORMULA = data.GetEntryItem(FindIndexByCode("FMA_LOCAL_RELIVE_MONEY_FORMULA"), "Value", FMA_LOCAL_RELIVE_MONEY_FORMULA);
		FMA_TITLE_GET_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_TITLE_GET_LANGUAGE_ID"), "Value", FMA_TITLE_GET_LANGUAGE_ID);
		// Six FMA_LEAGUE_VOTE_ values follow, three of them choices (NO, YES, OTHER) and three
		// minute values. FMA_CHECK_MESSAGE_All_STRENGTHEN comes next, then three vote language
		// ids. The vote minutes are stored as read and not converted to seconds.
		FMA_LEAGUE_VOTE_NO = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_NO"), "Value", FMA_LEAGUE_VOTE_NO);
		FMA_LEAGUE_VOTE_YES = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_YES"), "Value", FMA_LEAGUE_VOTE_YES);
		FMA_LEAGUE_VOTE_OTHER = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_OTHER"), "Value", FMA_LEAGUE_VOTE_OTHER);
		FMA_LEAGUE_VOTE_LAST_MINUTE = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_LAST_MINUTE"), "Value", FMA_LEAGUE_VOTE_LAST_MINUTE);
		FMA_LEAGUE_VOTE_INTERVAL_MINUTE = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_INTERVAL_MINUTE"), "Value", FMA_LEAGUE_VOTE_INTERVAL_MINUTE);
		FMA_LEAGUE_VOTE_JOIN_MINUTE = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_JOIN_MINUTE"), "Value", FMA_LEAGUE_VOTE_JOIN_MINUTE);
		FMA_CHECK_MESSAGE_All_STRENGTHEN = data.GetEntryItem(FindIndexByCode("FMA_CHECK_MESSAGE_All_STRENGTHEN"), "Value", FMA_CHECK_MESSAGE_All_STRENGTHEN);
		FMA_LEAGUE_VOTE_START_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_START_LANGUAGE_ID"), "Value", FMA_LEAGUE_VOTE_START_LANGUAGE_ID);
		FMA_LEAGUE_VOTE_SUCCESS_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_SUCCESS_LANGUAGE_ID"), "Value", FMA_LEAGUE_VOTE_SUCCESS_LANGUAGE_ID);
		FMA_LEAGUE_VOTE_FAILD_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_VOTE_FAILD_LANGUAGE_ID"), "Value", FMA_LEAGUE_VOTE_FAILD_LANGUAGE_ID);
		// FMA_LEAGUE_CALL_CD_SEC and FMA_LEAGUE_CALL_HERE_ID come next, then
		// FMA_MODIFY_NAME_LANGUAGE_2. That last key is a separate field from
		// FMA_MODIFY_NAME_LANGUAGE read above, and each comes from its own row.
		FMA_LEAGUE_CALL_CD_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_CALL_CD_SEC"), "Value", FMA_LEAGUE_CALL_CD_SEC);
		FMA_LEAGUE_CALL_HERE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_CALL_HERE_ID"), "Value", FMA_LEAGUE_CALL_HERE_ID);
		FMA_MODIFY_NAME_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_MODIFY_NAME_LANGUAGE_2"), "Value", FMA_MODIFY_NAME_LANGUAGE_2);
		// Three FMA_CLOUD_NPC_ keys: a map id, a wave and a countdown classify value, each read
		// independently.
		FMA_CLOUD_NPC_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_CLOUD_NPC_MAP_ID"), "Value", FMA_CLOUD_NPC_MAP_ID);
		FMA_CLOUD_NPC_WAVE = data.GetEntryItem(FindIndexByCode("FMA_CLOUD_NPC_WAVE"), "Value", FMA_CLOUD_NPC_WAVE);
		FMA_CLOUD_NPC_CONTDOWN_CLASSIFY = data.GetEntryItem(FindIndexByCode("FMA_CLOUD_NPC_CONTDOWN_CLASSIFY"), "Value", FMA_CLOUD_NPC_CONTDOWN_CLASSIFY);
		// Marry keys follow: question keys for two sides, three cost pairs of id and count (TIME,
		// FIREWORK, BULLET) and question timing values. Each id and count is a separate row, so
		// the sheet can change a cost amount without touching its item.
		FMA_MARRY_QUESTION_FEMALE = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_FEMALE"), "Value", FMA_MARRY_QUESTION_FEMALE);
		FMA_MARRY_QUESTION_MALE = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_MALE"), "Value", FMA_MARRY_QUESTION_MALE);
		FMA_MARRY_TIME_COST_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_TIME_COST_ID"), "Value", FMA_MARRY_TIME_COST_ID);
		FMA_MARRY_TIME_COST_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MARRY_TIME_COST_COUNT"), "Value", FMA_MARRY_TIME_COST_COUNT);
		FMA_MARRY_QUESTION_START_SEC = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_START_SEC"), "Value", FMA_MARRY_QUESTION_START_SEC);
		FMA_MARRY_QUESTION_INTERVAL_SEC = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_INTERVAL_SEC"), "Value", FMA_MARRY_QUESTION_INTERVAL_SEC);
		FMA_MARRY_QUESTION_VAILD_SEC = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_VAILD_SEC"), "Value", FMA_MARRY_QUESTION_VAILD_SEC);
		FMA_MARRY_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_COUNT"), "Value", FMA_MARRY_QUESTION_COUNT);
		FMA_MARRY_FIREWORK_COST_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_FIREWORK_COST_ID"), "Value", FMA_MARRY_FIREWORK_COST_ID);
		FMA_MARRY_FIREWORK_COST_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MARRY_FIREWORK_COST_COUNT"), "Value", FMA_MARRY_FIREWORK_COST_COUNT);
		FMA_MARRY_BULLET_COST_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_BULLET_COST_ID"), "Value", FMA_MARRY_BULLET_COST_ID);
		FMA_MARRY_BULLET_COST_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MARRY_BULLET_COST_COUNT"), "Value", FMA_MARRY_BULLET_COST_COUNT);
		// Three FMA_SOCIAL_EXTRA_ keys sit inside the marry block: a confirm time and OK and NO
		// language ids. They are read in the same way and need no particular position.
		FMA_SOCIAL_EXTRA_CONFIRM_SEC = data.GetEntryItem(FindIndexByCode("FMA_SOCIAL_EXTRA_CONFIRM_SEC"), "Value", FMA_SOCIAL_EXTRA_CONFIRM_SEC);
		FMA_SOCIAL_EXTRA_OK_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SOCIAL_EXTRA_OK_LANGUAGE_ID"), "Value", FMA_SOCIAL_EXTRA_OK_LANGUAGE_ID);
		FMA_SOCIAL_EXTRA_NO_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SOCIAL_EXTRA_NO_LANGUAGE_ID"), "Value", FMA_SOCIAL_EXTRA_NO_LANGUAGE_ID);
		FMA_MARRY_START_BUBBLE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_START_BUBBLE_ID"), "Value", FMA_MARRY_START_BUBBLE_ID);
		FMA_MARRY_INVITE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_INVITE_LANGUAGE_ID"), "Value", FMA_MARRY_INVITE_LANGUAGE_ID);
		FMA_MARRY_PARTY_START_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_PARTY_START_LANGUAGE_ID"), "Value", FMA_MARRY_PARTY_START_LANGUAGE_ID);
		FMA_MARRY_INVITE_CD_MINUTE = data.GetEntryItem(FindIndexByCode("FMA_MARRY_INVITE_CD_MINUTE"), "Value", FMA_MARRY_INVITE_CD_MINUTE);
		FMA_PER_MARRY_CANCEL_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_PER_MARRY_CANCEL_LANGUAGE_ID"), "Value", FMA_PER_MARRY_CANCEL_LANGUAGE_ID);
		FMA_SET_MARRY_TIME_OK_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SET_MARRY_TIME_OK_LANGUAGE_ID"), "Value", FMA_SET_MARRY_TIME_OK_LANGUAGE_ID);
		FMA_SET_MARRY_TIME_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SET_MARRY_TIME_LANGUAGE_ID"), "Value", FMA_SET_MARRY_TIME_LANGUAGE_ID);
		FMA_SET_MARRY_TIME_LANGUAGE_ID2 = data.GetEntryItem(FindIndexByCode("FMA_SET_MARRY_TIME_LANGUAGE_ID2"), "Value", FMA_SET_MARRY_TIME_LANGUAGE_ID2);
		FMA_MARRY_WILL_OPEN_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_WILL_OPEN_LANGUAGE_ID"), "Value", FMA_MARRY_WILL_OPEN_LANGUAGE_ID);
		FMA_MARRY_SUCCESS_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_SUCCESS_LANGUAGE_ID"), "Value", FMA_MARRY_SUCCESS_LANGUAGE_ID);
		FMA_MARRY_RED_BAG_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_RED_BAG_LANGUAGE_ID"), "Value", FMA_MARRY_RED_BAG_LANGUAGE_ID);
		FMA_MARRY_DIVORCE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_DIVORCE_LANGUAGE_ID"), "Value", FMA_MARRY_DIVORCE_LANGUAGE_ID);
		FMA_CONFIRM_NO_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_CONFIRM_NO_LANGUAGE_ID"), "Value", FMA_CONFIRM_NO_LANGUAGE_ID);
		// FMA_MARRY_POS_X, FMA_MARRY_POS_Z and FMA_MARRY_POS_R are three numbers stored
		// separately. No Y value is read and nothing here builds a position from them.
		FMA_MARRY_POS_X = data.GetEntryItem(FindIndexByCode("FMA_MARRY_POS_X"), "Value", FMA_MARRY_POS_X);
		FMA_MARRY_POS_Z = data.GetEntryItem(FindIndexByCode("FMA_MARRY_POS_Z"), "Value", FMA_MARRY_POS_Z);
		FMA_MARRY_POS_R = data.GetEntryItem(FindIndexByCode("FMA_MARRY_POS_R"), "Value", FMA_MARRY_POS_R);
		FMA_MARRY_TIME_SEC = data.GetEntryItem(FindIndexByCode("FMA_MARRY_TIME_SEC"), "Value", FMA_MARRY_TIME_SEC);
		// Fifteen mixed keys follow: a VIP shop id, two 1V1 result language ids, a leader tip
		// minute, several league and auction language ids, a marry question formula id and two
		// death consume language ids. The _ID2 key is its own field, not a second slot of the
		// first.
		FMA_VIP_SHOP_ID = data.GetEntryItem(FindIndexByCode("FMA_VIP_SHOP_ID"), "Value", FMA_VIP_SHOP_ID);
		FMA_1V1_FALID_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_1V1_FALID_LANGUAGE_ID"), "Value", FMA_1V1_FALID_LANGUAGE_ID);
		FMA_1V1_SUCCESS_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_1V1_SUCCESS_LANGUAGE_ID"), "Value", FMA_1V1_SUCCESS_LANGUAGE_ID);
		FMA_GROUP_LEADER_FRIEND_TIP_MINUTE = data.GetEntryItem(FindIndexByCode("FMA_GROUP_LEADER_FRIEND_TIP_MINUTE"), "Value", FMA_GROUP_LEADER_FRIEND_TIP_MINUTE);
		FMA_SHUTDOWN_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SHUTDOWN_LANGUAGE_ID"), "Value", FMA_SHUTDOWN_LANGUAGE_ID);
		FMA_AUCTION_DEAL_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_AUCTION_DEAL_LANGUAGE_ID"), "Value", FMA_AUCTION_DEAL_LANGUAGE_ID);
		FMA_LEAGUE_AUCTION_TRANS_WORLD_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_AUCTION_TRANS_WORLD_LANGUAGE_ID"), "Value", FMA_LEAGUE_AUCTION_TRANS_WORLD_LANGUAGE_ID);
		FMA_JOIN_LEAGUE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_JOIN_LEAGUE_LANGUAGE_ID"), "Value", FMA_JOIN_LEAGUE_LANGUAGE_ID);
		FMA_LEAVE_LEAGUE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAVE_LEAGUE_LANGUAGE_ID"), "Value", FMA_LEAVE_LEAGUE_LANGUAGE_ID);
		FMA_KICK_LEAGUE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_KICK_LEAGUE_LANGUAGE_ID"), "Value", FMA_KICK_LEAGUE_LANGUAGE_ID);
		FMA_SET_LEAGUE_TITLE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SET_LEAGUE_TITLE_LANGUAGE_ID"), "Value", FMA_SET_LEAGUE_TITLE_LANGUAGE_ID);
		FMA_LEAGUE_ALCOHOL_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_ALCOHOL_LANGUAGE_ID"), "Value", FMA_LEAGUE_ALCOHOL_LANGUAGE_ID);
		FMA_MARRY_QUESTION_FORMULA_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_QUESTION_FORMULA_ID"), "Value", FMA_MARRY_QUESTION_FORMULA_ID);
		FMA_DEATH_CONSUME_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_DEATH_CONSUME_LANGUAGE_ID"), "Value", FMA_DEATH_CONSUME_LANGUAGE_ID);
		FMA_DEATH_CONSUME_LANGUAGE_ID2 = data.GetEntryItem(FindIndexByCode("FMA_DEATH_CONSUME_LANGUAGE_ID2"), "Value", FMA_DEATH_CONSUME_LANGUAGE_ID2);
		// Seven FMA_FLEX_BUSINESS_ keys follow, with TOTAL and TODAY pairs for two values. Each
		// half of a pair is read on its own, so no TODAY value is checked against its TOTAL here.
		FMA_FLEX_BUSINESS_P2P_TIME = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_P2P_TIME"), "Value", FMA_FLEX_BUSINESS_P2P_TIME);
		FMA_FLEX_BUSINESS_SIGN_IN_DAYS = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_SIGN_IN_DAYS"), "Value", FMA_FLEX_BUSINESS_SIGN_IN_DAYS);
		FMA_FLEX_BUSINESS_LING_LONG = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_LING_LONG"), "Value", FMA_FLEX_BUSINESS_LING_LONG);
		FMA_FLEX_BUSINESS_TOTAL_LONGYU = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_TOTAL_LONGYU"), "Value", FMA_FLEX_BUSINESS_TOTAL_LONGYU);
		FMA_FLEX_BUSINESS_TODAY_LONGYU = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_TODAY_LONGYU"), "Value", FMA_FLEX_BUSINESS_TODAY_LONGYU);
		FMA_FLEX_BUSINESS_TOTAL_FEN = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_TOTAL_FEN"), "Value", FMA_FLEX_BUSINESS_TOTAL_FEN);
		FMA_FLEX_BUSINESS_TODAY_FEN = data.GetEntryItem(FindIndexByCode("FMA_FLEX_BUSINESS_TODAY_FEN"), "Value", FMA_FLEX_BUSINESS_TODAY_FEN);
		// Two gem condition colour keys, RED and GREEN, each read from its own row.
		FMA_GEMCONDSTRING_RED_COLORDEF = data.GetEntryItem(FindIndexByCode("FMA_GEMCONDSTRING_RED_COLORDEF"), "Value", FMA_GEMCONDSTRING_RED_COLORDEF);
		FMA_GEMCONDSTRING_GREEN_COLORDEF = data.GetEntryItem(FindIndexByCode("FMA_GEMCONDSTRING_GREEN_COLORDEF"), "Value", FMA_GEMCONDSTRING_GREEN_COLORDEF);
		// Four keys follow: a revenge item id, its cost, a minute value and an enemy selection
		// count. The item and its cost are separate rows.
		FMA_REVENGE_ITEMID = data.GetEntryItem(FindIndexByCode("FMA_REVENGE_ITEMID"), "Value", FMA_REVENGE_ITEMID);
		FMA_REVENGE_ITEM_COST = data.GetEntryItem(FindIndexByCode("FMA_REVENGE_ITEM_COST"), "Value", FMA_REVENGE_ITEM_COST);
		FMA_REVENGE_MINUTES = data.GetEntryItem(FindIndexByCode("FMA_REVENGE_MINUTES"), "Value", FMA_REVENGE_MINUTES);
		FMA_SELECT_ENEMY_COUNT = data.GetEntryItem(FindIndexByCode("FMA_SELECT_ENEMY_COUNT"), "Value", FMA_SELECT_ENEMY_COUNT);
		// FMA_GangCarrySpecialAwardCount uses mixed case unlike its neighbours. It is looked up
		// with exactly this literal, so the sheet's code must match this form.
		FMA_GangCarrySpecialAwardCount = data.GetEntryItem(FindIndexByCode("FMA_GangCarrySpecialAwardCount"), "Value", FMA_GangCarrySpecialAwardCount);
		// Nine keys follow: a win id, next-role count and time, a league building language id and
		// FMA_BOSS2_LANGUAGE_1 through _4, which are four separate fields.
		FMA_GROWUPMONEY_WINID = data.GetEntryItem(FindIndexByCode("FMA_GROWUPMONEY_WINID"), "Value", FMA_GROWUPMONEY_WINID);
		FMA_NEXT_ROLE_MAX_COUNT = data.GetEntryItem(FindIndexByCode("FMA_NEXT_ROLE_MAX_COUNT"), "Value", FMA_NEXT_ROLE_MAX_COUNT);
		FMA_NEXT_ROLE_TIME = data.GetEntryItem(FindIndexByCode("FMA_NEXT_ROLE_TIME"), "Value", FMA_NEXT_ROLE_TIME);
		FMA_LEAGUE_BUILDING_UPGRADE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_BUILDING_UPGRADE_LANGUAGE_ID"), "Value", FMA_LEAGUE_BUILDING_UPGRADE_LANGUAGE_ID);
		FMA_BOSS2_LANGUAGE_1 = data.GetEntryItem(FindIndexByCode("FMA_BOSS2_LANGUAGE_1"), "Value", FMA_BOSS2_LANGUAGE_1);
		FMA_BOSS2_LANGUAGE_2 = data.GetEntryItem(FindIndexByCode("FMA_BOSS2_LANGUAGE_2"), "Value", FMA_BOSS2_LANGUAGE_2);
		FMA_BOSS2_LANGUAGE_3 = data.GetEntryItem(FindIndexByCode("FMA_BOSS2_LANGUAGE_3"), "Value", FMA_BOSS2_LANGUAGE_3);
		FMA_BOSS2_LANGUAGE_4 = data.GetEntryItem(FindIndexByCode("FMA_BOSS2_LANGUAGE_4"), "Value", FMA_BOSS2_LANGUAGE_4);
		// Fifteen mixed keys follow: a league carry help cooldown, an enounce language id, a gang
		// carry total and the FMA_MATE_ question keys. These are counts, confirm and question
		// times, and four language ids.
		FMA_LEAGUE_CARRY_HELP_CD_SEC = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_CARRY_HELP_CD_SEC"), "Value", FMA_LEAGUE_CARRY_HELP_CD_SEC);
		FMA_LEAGUE_ENOUNCE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_ENOUNCE_LANGUAGE_ID"), "Value", FMA_LEAGUE_ENOUNCE_LANGUAGE_ID);
		FMA_GANG_CARRY_TOTAL_COUNT = data.GetEntryItem(FindIndexByCode("FMA_GANG_CARRY_TOTAL_COUNT"), "Value", FMA_GANG_CARRY_TOTAL_COUNT);
		FMA_MATE_QUESTION_GROUP_PERSON = data.GetEntryItem(FindIndexByCode("FMA_MATE_QUESTION_GROUP_PERSON"), "Value", FMA_MATE_QUESTION_GROUP_PERSON);
		FMA_MATE_QUESTION_COUNT = data.GetEntryItem(FindIndexByCode("FMA_MATE_QUESTION_COUNT"), "Value", FMA_MATE_QUESTION_COUNT);
		FMA_MATE_CONFRM_SEC = data.GetEntryItem(FindIndexByCode("FMA_MATE_CONFRM_SEC"), "Value", FMA_MATE_CONFRM_SEC);
		FMA_MATE_QUESTION_SEC = data.GetEntryItem(FindIndexByCode("FMA_MATE_QUESTION_SEC"), "Value", FMA_MATE_QUESTION_SEC);
		FMA_MATE_WAIT_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MATE_WAIT_LANGUAGE_ID"), "Value", FMA_MATE_WAIT_LANGUAGE_ID);
		FMA_MATE_CONFIRM_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MATE_CONFIRM_LANGUAGE_ID"), "Value", FMA_MATE_CONFIRM_LANGUAGE_ID);
		FMA_MATE_CONFUSE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MATE_CONFUSE_LANGUAGE_ID"), "Value", FMA_MATE_CONFUSE_LANGUAGE_ID);
		FMA_MATE_LEAVE_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_MATE_LEAVE_LANGUAGE_ID"), "Value", FMA_MATE_LEAVE_LANGUAGE_ID);
		// Three FMA_BOMB_ values (a seconds value, a loop time and a map id) follow a confirm
		// language id. The two times are stored unchanged and never compared.
		FMA_BOMB_CONFIRM_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_BOMB_CONFIRM_LANGUAGE_ID"), "Value", FMA_BOMB_CONFIRM_LANGUAGE_ID);
		FMA_BOMB_SEC = data.GetEntryItem(FindIndexByCode("FMA_BOMB_SEC"), "Value", FMA_BOMB_SEC);
		FMA_BOMB_LOOP_SEC = data.GetEntryItem(FindIndexByCode("FMA_BOMB_LOOP_SEC"), "Value", FMA_BOMB_LOOP_SEC);
		FMA_BOMB_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_BOMB_MAP_ID"), "Value", FMA_BOMB_MAP_ID);
		// Three league login keys follow: a day count and two mail ids, then an item league-money
		// language id. The day count is stored as read, and no date arithmetic happens here.
		FMA_LEAGUE_NO_LOGIN_DAYS = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_NO_LOGIN_DAYS"), "Value", FMA_LEAGUE_NO_LOGIN_DAYS);
		FMA_LEAGUE_NO_LOGIN_WARNING_MAIL_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_NO_LOGIN_WARNING_MAIL_ID"), "Value", FMA_LEAGUE_NO_LOGIN_WARNING_MAIL_ID);
		FMA_LEAGUE_AUTO_DEL_MAIL_ID = data.GetEntryItem(FindIndexByCode("FMA_LEAGUE_AUTO_DEL_MAIL_ID"), "Value", FMA_LEAGUE_AUTO_DEL_MAIL_ID);
		FMA_USE_ITEM_ADD_LEAGUE_MONEY_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_USE_ITEM_ADD_LEAGUE_MONEY_LANGUAGE_ID"), "Value", FMA_USE_ITEM_ADD_LEAGUE_MONEY_LANGUAGE_ID);
		// FMA_MARRY_PARTY_START_LANGUAGE_ID_2 and FMA_MARRY_SUCCESS_LANGUAGE_ID_2 are separate
		// fields from the same names without _2 read earlier. Each pair member has its own row.
		FMA_MARRY_PARTY_START_LANGUAGE_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_MARRY_PARTY_START_LANGUAGE_ID_2"), "Value", FMA_MARRY_PARTY_START_LANGUAGE_ID_2);
		FMA_MARRY_SUCCESS_LANGUAGE_ID_2 = data.GetEntryItem(FindIndexByCode("FMA_MARRY_SUCCESS_LANGUAGE_ID_2"), "Value", FMA_MARRY_SUCCESS_LANGUAGE_ID_2);
		FMA_BONUS_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_BONUS_LANGUAGE_ID"), "Value", FMA_BONUS_LANGUAGE_ID);
		FMA_MARRY_BUFF_ID = data.GetEntryItem(FindIndexByCode("FMA_MARRY_BUFF_ID"), "Value", FMA_MARRY_BUFF_ID);
		// Eight mixed keys follow: a red-map leave language id, a PK rate, an out map id, two
		// flower language ids, FMA_PK_MAX and two goblin effect ids. FMA_PK_MAX is read far from
		// the other PK keys, and its position has no effect.
		FMA_COST_LEAVE_RED_MAP_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_COST_LEAVE_RED_MAP_LANGUAGE_ID"), "Value", FMA_COST_LEAVE_RED_MAP_LANGUAGE_ID);
		FMA_PK_LONGYU_RATE = data.GetEntryItem(FindIndexByCode("FMA_PK_LONGYU_RATE"), "Value", FMA_PK_LONGYU_RATE);
		FMA_RED_OUT_MAP_ID = data.GetEntryItem(FindIndexByCode("FMA_RED_OUT_MAP_ID"), "Value", FMA_RED_OUT_MAP_ID);
		FMA_SEND_FLOWER_LANGUAGE_ID = data.GetEntryItem(FindIndexByCode("FMA_SEND_FLOWER_LANGUAGE_ID"), "Value", FMA_SEND_FLOWER_LANGUAGE_ID);
		FMA_SEND_FLOWER_LANGUAGE_ID2 = data.GetEntryItem(FindIndexByCode("FMA_SEND_FLOWER_LANGUAGE_ID2"), "Value", FMA_SEND_FLOWER_LANGUAGE_ID2);
		FMA_PK_MAX = data.GetEntryItem(FindIndexByCode("FMA_PK_MAX"), "Value", FMA_PK_MAX);
		FMA_GOBLIN_COUNT_EFFECT_ID = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_COUNT_EFFECT_ID"), "Value", FMA_GOBLIN_COUNT_EFFECT_ID);
		FMA_GOBLIN_FINISH_EFFECT_ID = data.GetEntryItem(FindIndexByCode("FMA_GOBLIN_FINISH_EFFECT_ID"), "Value", FMA_GOBLIN_FINISH_EFFECT_ID);
		// FMA_STAR_BOSS_LANUAGE2 is a separate field from FMA_STAR_BOSS_LANUAGE read earlier. With
		// this last assignment the method returns. It raises no event and does no further
		// checking, so any code that needs all 729 values loaded must run after LoadFromCfg
		// returns.
		FMA_STAR_BOSS_LANUAGE2 = data.GetEntryItem(FindIndexByCode("FMA_STAR_BOSS_LANUAGE2"), "Value", FMA_STAR_BOSS_LANUAGE2);
	}
}

/// <summary>
/// Names of the sheets and columns that the task, NPC and dialog models are read from. Each value
/// is the lower-case form of its constant's name.
/// </summary>
public class configConst
{
    #region sheets
    /// <summary>
    /// Being const, each value is copied into every calling assembly when that assembly is
    /// compiled, so a changed string reaches another assembly only once it is rebuilt.
    /// </summary>
    public const string CONF_CLI_TASK_TASK = "conf_cli_task_task";
    public const string CONF_CLI_DIALOG_DIALOG = "conf_cli_dialog_dialog";
    public const string CONF_CLI_OBJECT_MONSTER = "conf_cli_object_monster";
    public const string CONF_CLI_REACH_REACH = "conf_cli_reach_reach";
    public const string CONF_CLI_NPC_CMD = "conf_cli_npc_cmd";
    /// <summary>
    /// Unlike the five names above, these four have no conf_cli_ prefix, so code that finds sheets
    /// by that prefix would not find them.
    /// </summary>
    public const string TASK_MINI = "task_mini";
    public const string NPC_NPC_CMD = "npc_npc_cmd";
    public const string NPC_SHOP_CMD = "npc_shop_cmd";
    public const string NPC_TASK_CMD = "npc_task_cmd";
    public const string NPC_WIN_CMD = "npc_win_cmd";
    #endregion

    #region columns
    /// <summary>
    /// The columns are sorted by constant name in plain character order. The underscore sorts after
    /// the letters, which is why ACCEPT_HINT follows ACCEPTED_STATE. A new column keeps the list
    /// easy to scan if it goes in at its place in that order.
    /// </summary>
    public const string ACCEPTABLE_STATE = "acceptable_state";
    public const string ACCEPTED_STATE = "accepted_state";
    public const string ACCEPT_HINT = "accept_hint";
    public const string AWARD_ICON = "award_icon";
    public const string CAN_GIVE_UP = "can_give_up";
    public const string CFG_ID = "cfg_id";
    public const string CLASSIFY_LIST = "classify_list";
    public const string CLOSE_WIN = "close_win";
    public const string CMDS = "cmds";
    public const string CUT_TO_TASK = "cut_to_task";
    public const string DEF_DIALOG_ID = "def_dialog_id";
    public const string DIALOG_VOICE = "dialog_voice";
    public const string EVENT_TYPE = "event_type";
    public const string EXECUTE_CONDITION = "execute_condition";
    public const string FINISHED_STATE = "finished_state";
    public const string GOTO_CMD = "goto_cmd";
    public const string IS_AUTO_CMD = "is_auto_cmd";
    public const string IS_AUTO_COMMIT = "is_auto_commit";
    public const string IS_PROMPT_EFFECT = "is_prompt_effect";
    public const string IS_STATIC = "is_static";
    public const string MAX_LEVEL = "max_level";
    public const string MIN_LEVEL = "min_level";
    public const string NEXT_TASK = "next_task";
    public const string NPC_ID = "npc_id";
    public const string PLAYER_CAMP_LIST = "player_camp_list";
    public const string PREFAB_NAME = "prefab_name";
    public const string REFRESH_CIRCLE = "refresh_circle";
    public const string REWARD_DROP = "reward_drop";
    public const string SCHEDULE = "schedule";
    public const string SHOW_CONDITION = "show_condition";
    public const string STATE_ID = "state_id";
    public const string TASK_HARDNESS = "task_hardness";
    public const string TASK_TYPE = "task_type";
    public const string TIME_STATE = "time_state";
    public const string UNACCEPTABLE_STATE = "unacceptable_state";
    public const string VALID_TIME = "valid_time";
    #endregion
}

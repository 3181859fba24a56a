/// <summary>
/// Ids of configurable commands and conditions, as written in the parameter strings of the
/// sheets ("id:p1|p2|..."). Each class carries its id in a ModelUniq attribute and its parameter
/// loader is registered under the same id, so these numbers must match the sheets.
/// </summary>
public enum ModelUniqEnum
{
    ShowActivityEnterWin = 268,
    GlobalCheckLevelCmd = 269,
    MatchOBCmd = 270,
    UpdateTaskStrArgsCmd = 271,
    AddTaskNotDestroyCmd = 272,
    RemoveTaskNotDestroyCmd = 273,
    SetMapFinishCmd = 274,
    GangCallTransCmd = 275,
    CreateGroupDirectlyCmd = 276,
    QuestZoneCommonCmd = 277,
    UpdateBossKillInfoCmd = 278,
    DialogAutoCmd = 401,
    StoryAutoCmd = 402,
    ChapterAutoCmd = 403,
    SwitchPanelCmd = 404,
    CloseDialogCmd = 405,
    FinishApperenticeshipCmd = 901,
    TerminateApprentic = 902,
    MakeApprentice = 903,
    StartSocialExtraCmd = 904,
    EndSocialExtraSingleCmd = 905,
    EndSocialExtraGroupCmd = 906,
    SendMarriageCardCmd = 907,
    StartWeddingCmd = 908,
    BuyBonusCmd = 909,
    UpdateSkillCmd = 910,
    OpenRedWinCmd = 911,
    OpenAddFriendTipsWinCmd = 912,
    CancelAdventureCmd = 921,
    GotoAdventureCmd = 922,
    GetTipsAdventureCmd = 923,
    EnableWaveSevCmd = 1002,
    EnableTriggerSevCmd = 1003,
    RemovePlayerMessage = 1004,
}

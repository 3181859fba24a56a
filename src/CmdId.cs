/// <summary>
/// Ids of configurable UI and item commands, as written in the parameter strings of the sheets
/// ("id:p1|p2|..."). Each class carries its id in a ModelUniq attribute and its parameter loader is
/// registered under the same id, so these numbers must match the sheets.
/// </summary>
public enum CmdId
{
    OpenMessageWinSetButCmd = 755,
    ClickUIByIdAndUidCmd = 756,
    OpenMessageWinSpecailCmd = 757,
    OpenAdventureWnd = 758,
    ClickUIByIndexCmd = 759,
    ClickUIByParentCmd = 760,
    ClickMountCmd = 761,
    ClickApperanceCmd = 762,
    ShowPopHintCmd = 763,
    ClickUIByHintIdCmd = 764,
    CheckCanHelpGangCarry = 765,
    OpenOneBtnMessageWinCmd = 766,
    ClickUIByIdStaticCmd = 767,
    SetInputValueCmd = 768,
    GotoCmdByCondition = 769,
    ClickHintByChildCmd = 770,
    DownLoadTextureCmd = 771,
    GotoMapByLevelIntervalCmd = 772,
    UseItemCheckConsumeCmd = 773,
    UseBatchItemCmd = 774,
    CheckMountUnlockCmd = 776,
    OpenLastKillerViewCmd = 779,
    CheckSystem = 780,
}

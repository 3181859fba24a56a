/// <summary>
/// Window ids of the pet windows that their parts close.
/// </summary>
public static class ResWinIDEnum
{
    /// <summary>
    /// The pet main window.
    /// </summary>
    public const int WindowMain = UIDefConstantService.DefWinId.gDefWinId_PetWin;
    /// <summary>
    /// The window showing a pet or goblin that can be claimed.
    /// </summary>
    public const int MainInfoWinID = 9150012;
}

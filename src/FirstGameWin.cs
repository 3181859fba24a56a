/// <summary>
/// When opened, it opens the window whose id is termsForUsageWinId and closes itself 0.1 seconds
/// later.
/// </summary>
public class FirstGameWin : WindowModel
{
    public int authInstWinId;
    public int termsForUsageWinId;

    void OnOpen()
    {
        int winId = termsForUsageWinId;
        UIService.OpenWin(winId);

        Invoke("CloseSelf", 0.1f);
    }
}

/// <summary>
/// Full-screen chat window (UIDefConstantService.DefWinId.gDefWinId_FullChatWin). Its barrage, the
/// chat messages flying over the scene, is a window of its own that events such as the question
/// contest or a wedding party turn on and off.
/// </summary>
public class FullChatWin : ChatWinBase
{
    /// <summary>
    /// Opens the barrage window, or closes it.
    /// </summary>
    public static void SetBarrageVisible(bool visible)
    {
        int winId = UIDefConstantService.DefWinId.gDefWinId_QuestionBarrageWin;
        if (visible)
        {
            if (!UIService.WinIsOpened(winId))
            {
                UIService.OpenWindow(new Intent(null, winId));
            }
        }
        else
        {
            UIService.CloseWindow(winId);
        }
    }
}

/*
 * A prompt window: one button opens the gang platform and closes the window, the other only closes
 * it.
 */
using UnityEngine;

/// <summary>
/// 提示玩家甲方成帮界面
/// </summary>
public class NoBangTipsWin : WindowModel
{
    public ButtonModel joinBangBtn;
    public ButtonModel cancelBtn;
    public void OnClickJoinBangBtn()
    {
        UIDefWinService.OpenGangPlatform();
        CloseSelf();
    }
    public void OnClickCancelBtn()
    {
        CloseSelf();
    }
}

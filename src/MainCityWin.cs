/*
 * Handles main-city buttons. The riding button opens the riding window when the current map allows
 * riding and the controlled actor is not fighting; otherwise it shows a pop hint from the text-id
 * fields. The gang button opens the gang main window if the player has a gang model, or the gang
 * platform if not.
 */
using UnityEngine;


public class MainCityWin : WindowModel
{
    public int cantRideTextId = 250022;
    public int fightingNoticeTextId = 250019;
    public int rideWinId = 9160000;
    public int ridingSystemId = 13090004;

    private void OnSettingClick()
	{

	}
    
    private void ShowRidingView(ButtonModel btn)
    {
        if (btn == null)
        {
            return;
        }
        if (!GameService.currMap.is_can_ride)
        {
            string str = SysDefService.GetTextStrById(cantRideTextId);
            // If the map forbids riding and the text is empty, nothing is shown at all.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            UIDefWinService.ShowPopHint(str, Color.white);
            return;
        }
        

        var winId = rideWinId;

        var ques = ZoneService.ctrlledActor.isFighting;
        if (!ques)
        {
            // The Intent carries this window's gameObject as sender.
            UIService.OpenWindow(new Intent(parentWindow, winId) {senderObject = gameObject});
        }
        else
        {
            string str = SysDefService.GetTextStrById(fightingNoticeTextId);
            UIDefWinService.ShowPopHint(str, Color.white);
        }
    }

    private void OnClickBangBtn(ButtonModel btn)
    {
        if (Singleton<GangService>.instance.GetSelfGangModel() != null)
        {
            UIDefWinService.OpenGangMain();
        }
        else
        {
            UIDefWinService.OpenGangPlatform();
        }
    }
}

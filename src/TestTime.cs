/*
 * Shows the initial and current local-to-server time offsets with the current server-adjusted time
 * each frame.
 */
using UnityEngine;

public class TestTime : MonoBehaviour
{
    public UILabel timeLab;

	// Update is called once per frame
	void Update ()
    {
	    if(timeLab != null)
        {
            string preDif = string.Format("InitDif:{0} Dif:{1} ", TimerService.initLocalDeltaToServer, TimerService.localDeltaToServer);
            // Four fractional-second digits are shown, e.g. 12:30:05:1234.
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss:ffff}", TimerService.Now);
            timeLab.text = preDif + text;
        }
	}
}

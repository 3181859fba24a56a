/*
 * Shows the current frame rate in a label, coloured by speed, rebuilding the text only when the
 * rounded value changes.
 */
using UnityEngine;

public class fps : MonoBehaviour
{
    public UILabel lblfps;
    /// <summary>
    /// The last value shown; an unchanged reading returns early so the label is not rewritten every
    /// call.
    /// </summary>
    private int mLastFPS = 0;

    public string prefix = "fps ";

    /// <summary>
    /// One reusable string buffer, cleared and refilled on each change.
    /// </summary>
    SpeedString str = new SpeedString(10);

    void UpdateFPS()
    {
        // Adding 0.5 before the int cast rounds positive rates to the nearest integer, e.g. 29.6
        // becomes 30.
        int now = (int)(App.fps + 0.5f);
        if (mLastFPS == now)
        {
            return;
        }

        mLastFPS = now;
        str.Clear();
        str.Append(prefix);
        str.Append(now);

        lblfps.SetText(str.string_base, true);

        // 颜色变化
        if (now < 10)
        {
            // Below 10 shows red, 10–29 yellow, 30 and above green; e.g. 30 is green.
            lblfps.color = Color.red;
        }
        else if (now < 30)
        {
            lblfps.color = Color.yellow;
        }
        else
        {
            lblfps.color = Color.green;
        }
    }

}

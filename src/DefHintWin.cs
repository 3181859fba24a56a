/*
 * Shows a text hint that hides itself after a delay. ShowHint sets the text, plays the tween
 * forward or activates the object, and schedules HideHint by name. HideHint cancels that schedule
 * and plays the tween backward or deactivates the object. Neither method shows or hides anything
 * without lblHint.
 */
using UnityEngine;

public class DefHintWin : WindowModel
{
    public UILabel lblHint;
    public UIPlayTween ptHint;

    /// <summary>
    /// Invoke finds the method by name, so this string must match the HideHint method.
    /// </summary>
    private const string c_HideHint = "HideHint";
    public float delay = 2f;


    protected override void Awake()
    {
        if (lblHint != null)
        {
            lblHint.text = string.Empty;
        }    
    }

    public void ShowHint(string hint, float delay)
    {
        if (lblHint != null)
        {
            if (ptHint != null)
            {
                ptHint.Play(true);
            }
            else
            {
                gameObject.SetActive(true);
            }

            lblHint.text = hint;
            
            // A new hint cancels the pending hide, so the timer restarts from now.
            CancelInvoke(c_HideHint);

            // A delay of 0 or less falls back to the delay field, which is 2 s by default.
            if (delay <= 0f)
            {
                Invoke(c_HideHint, this.delay);
            }
            else
            {
                Invoke(c_HideHint, delay);
            }
        }
    }

    public void HideHint()
    {
        CancelInvoke(c_HideHint);

        if (lblHint != null)
        {
            if (ptHint != null)
            {
                ptHint.Play(false);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}

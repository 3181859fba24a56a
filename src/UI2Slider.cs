using UnityEngine;

/// <summary>
/// Two-layer bar (health bars): the front bar jumps to the new value and the back bar follows it
/// down slowly, showing what was just lost.
/// </summary>
public class UI2Slider : MonoBehaviour
{
    public UISlider front;
    public UISlider back;
    /// <summary>
    /// Share of the whole bar the back bar moves per second.
    /// </summary>
    public float followSpeed = 0.5f;

    float mPercent = 1f;

    /// <summary>
    /// The shown share, between 0 and 1.
    /// </summary>
    public float percent
    {
        get { return mPercent; }
    }

    /// <summary>
    /// Shows cur of max; imm moves the back bar at once as well.
    /// </summary>
    public void SetValue(double cur, double max, bool imm = false)
    {
        mPercent = max > 0 ? Mathf.Clamp01((float)(cur / max)) : 0f;
        if (front != null)
        {
            front.value = mPercent;
        }
        // The back bar never trails below the front one, so a rising value moves it at once.
        if (back != null && (imm || back.value < mPercent))
        {
            back.value = mPercent;
        }
    }

    void Update()
    {
        if (back == null || back.value <= mPercent)
        {
            return;
        }
        back.value = Mathf.Max(mPercent, back.value - followSpeed * Time.deltaTime);
    }
}

/*
 * Recolors a tab label when its NGUI toggle changes. The select and normal colors are looked up by
 * color id through SysDefService.
 */
using UnityEngine;

public class WelfareTableContrl : MonoBehaviour
{
    public UILabel label;

    public int selectColorId;

    public int normalColorId;

    private Color mSelectColor;

    private Color mNormalColor;

    private bool mInited = false;
    /// <summary>
    /// Takes the toggle whose state changed; label must be assigned.
    /// </summary>
    public void OnToggleChange(UIToggle toggle)
    {
        InitColor();
        if (toggle.value)
        {
            label.color = mSelectColor;
        }
        else
        {
            label.color = mNormalColor;
        }
    }

    private void InitColor()
    {
        if (!mInited)
        {
            mSelectColor = SysDefService.GetColorById(selectColorId);
            mNormalColor = SysDefService.GetColorById(normalColorId);
        }
    }
}

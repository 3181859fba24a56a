using UnityEngine;

/// <summary>
/// Sits on the UI root's fall-through object, which NGUI hands the clicks that hit no widget. Such
/// a click closes the pop-up windows that close on an outside click and tells the listeners.
/// </summary>
public class FallThrough : MonoBehaviour
{
    public static System.Action onClickFallThrough;

    void OnClick()
    {
        UIService.CloseAllFallPopWindows();
        if (onClickFallThrough != null)
        {
            onClickFallThrough();
        }
    }
}

/*
 * Whenever the UIToggle on this object is switched on, clears the API valid mask on GroupService's
 * member model set. The handler is added in Awake and removed in OnDestroy, and switching the
 * toggle off does nothing.
 */
using UnityEngine;


public class GroupWin_ApplyItem : MonoBehaviour
{
    private UIToggle mToggle;

    void Awake()
    {
        mToggle = GetComponent<UIToggle>();
        if (mToggle != null)
        {
            EventDelegate.Add(mToggle.onChange, OnToggled);
        }
    }

    void OnDestroy()
    {
        if (mToggle != null)
        {
            EventDelegate.Remove(mToggle.onChange, OnToggled);
        }
    }

    /// <summary>
    /// button的toggle选择事件响应
    /// </summary>
    private void OnToggled()
    {
        if (UIToggle.current.value == true)
        {
            GroupService.gGameGroupMemberModelSet.ClearAPIValidMask();
        }
    }
}

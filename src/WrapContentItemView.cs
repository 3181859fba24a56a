/*
 * Pooled list item whose click makes its memId the selection of the enclosing WrapContentListView,
 * provided it has no toggle or its toggle is on. The toggle and the list are looked up once, then
 * cached.
 */
using UnityEngine;

public class WrapContentItemView : UIItemViewModelBase
{
    WrapContentListView wrap;
    UIToggle toggle;

    protected override void OnClick()
    {
        base.OnClick();
        if(toggle == null)
        {
            toggle = GetComponent<UIToggle>();
        }
        if (toggle != null)
        {
            toggle.optionCanBeNone = false;
        }
        if (wrap == null && transform.parent != null)
        {
            wrap = gameObject.GetComponentInParent<WrapContentListView>();
        }
        if (wrap != null)
        {
            if (toggle == null || toggle.value)
            {
                wrap.SetSelIdx(memId);
            }
        }
    }
}

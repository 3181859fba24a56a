/*
 * Acts as a sortable column header. The first click selects this header's sort type (sent as
 * memId), tells the parent, and shows the down arrow. Each later click flips the arrow, and every
 * click reports the current order as a bool.
 */
using UnityEngine;

public class SelfGangInfoTittle : UIViewModelBase
{
    public UISprite upArrow;
    public UISprite downArrow;

    private bool up;

    private bool clickDirty;

    protected override void OnClick()
    {
        base.OnClick();

        if (!clickDirty)
        {
            NotifyFragment("SortTypeChange", memId);
            NotifyParent("OnClickChange", this);
            clickDirty = true;
            up = false;
        }
        else
        {
            up = !up;
        }

        SetArrow(up);

        NotifyFragment("SortOrderChange", up);
    }

    private void SetArrow(bool up)
    {
        SetGameObjectState(upArrow, up);
        SetGameObjectState(downArrow, !up);
    }

    public void CloseArrow()
    {
        clickDirty = false;
        SetGameObjectState(upArrow, false);
        SetGameObjectState(downArrow, false);
    }
}

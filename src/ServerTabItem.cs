/*
 * Is one range tab in the server list: it shows text 43 filled with the tab's min and max, and a
 * new badge.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerTabItem : UIViewModelBase
{
    public LabelModel labTxt;
    public UISprite newSprite;
    public ToggleModel toggleBtn;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ServerTab tab = liteDatum as ServerTab;
        if (newSprite != null)
            NGUITools.SetActive(newSprite.gameObject, tab.isnew);
        if (labTxt != null)
            labTxt.SetText(43, new List<object>() { tab.min, tab.max });
    }
    protected override void OnClick()
    {
        base.OnClick();
        // A click on a toggle that is already on does nothing, so reselecting a tab doesn't reload
        // its range.
        if (toggleBtn.toggle.value)
            return;
        toggleBtn.toggle.Set(true);
        // Sends the ServerTab to the parent's ServerTabClick, which loads servers min through max.
        NotifyParentWin("ServerTabClick", liteDatum);
    }
}

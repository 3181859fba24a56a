/*
 * Fills a label from the parent window's intent each time that window opens, reading the
 * List<object> under wndIntentKey; an empty key leaves the label untouched.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonInitLabelOnWndOpen : UIViewModelBase
{
    public LabelModel lbl;
    public string wndIntentKey = string.Empty;

    protected override void Awake()
    {
        base.Awake();
        parentWindow.onOpenEvts += onOpen;
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        parentWindow.onOpenEvts -= onOpen;
    }

    void onOpen(WindowModel obj)
    {
        if(!string.IsNullOrEmpty(wndIntentKey))
            SetLabelData(lbl, obj.intent.GetValue<List<object>>(wndIntentKey, null));
    }

}

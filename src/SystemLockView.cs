/*
 * Fills the lock label from text id textId, with the menu entry's openLevel as its single format
 * argument, each time the view refreshes with a SystemMenuModel datum.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// system lock模型
/// </summary>
public class SystemLockView : UIViewModelBase
{
    public LabelModel lvLab;
    public int textId = 40223;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SystemMenuModel model = datumAs<SystemMenuModel>();
        if(model != null)
        {
            SetLabelData(lvLab, textId, new List<object>() { model.openLevel });
        }
    }
}

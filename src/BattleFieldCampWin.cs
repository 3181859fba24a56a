using UnityEngine;

/// <summary>
/// Camp part of the battlefield main window (9190007). The camp names and resource points live in
/// BattleFieldService.bfCampGlobalModel; this part only closes the camp widgets a command names.
/// </summary>
public class BattleFieldCampWin : UIViewModelBase
{
    /// <summary>
    /// Hides the widget of this window whose id the command gives; an unknown id does nothing.
    /// </summary>
    public void CloseWidget(CampCloseCmd cmd)
    {
        if (cmd == null)
        {
            return;
        }

        WindowModel win = GetComponent<WindowModel>();
        UIViewModelBase widget = win != null ? win.FindWidget(cmd.widgetId) : null;
        if (widget != null)
        {
            SetGameObjectState(widget.gameObject, false);
        }
    }
}

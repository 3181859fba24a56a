/*
 * Simulates a click on an adapter entry, picked by UIService.GetVMInAdapterByRedHint from
 * hintIndex and noHintIndex. Widget widgetId is searched in window windowId when that is nonzero,
 * else in the top window. As in the other click commands, an entry whose toggle is already on is
 * not clicked when isCheckSelState is above 0, and waited marks that an active target was reached.
 */
using UnityEngine;

/// <summary>
/// 根据HitId模拟点击UI
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickUIByHintIdCmd)]
public class ClickUIByHintIdCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int hintIndex = 0;

    [ModelFieldUniqAttribute(3)]
    public int noHintIndex = 0;

    [ModelFieldUniqAttribute(4)]
    public int windowId = 0;
    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickUIByHintIdCmd()
    {
    }

    protected override void DoExecute()
    {
		base.DoExecute();

        // A nonzero windowId never falls back to the top window, even when that window is not
        // found.
        if (this.windowId != 0)
        {
            WindowModel win = UIService.FindWindow(this.windowId);
            if (win != null)
            {
                this.uvmb = win.FindWidget(this.widgetId);
            }
        }
        else
        {
            if (UIService.topWindow != null)
            {
                this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
            }
        }

        if (this.uvmb != null)
        {
            this.targetUI = UIService.GetVMInAdapterByRedHint(this.uvmb, this.hintIndex, this.noHintIndex);
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                bool isOn = true;
                if (this.isCheckSelState > 0)
                {
                    UIToggle toggle = this.targetUI.GetComponent<UIToggle>();
                    if (toggle != null)
                    {
                        isOn = !toggle.value;
                    }
                }
                if (isOn)
                {
                    this.targetUI.SimulationClick();
                }

                this.waited = true;
            }
        }
    }
}

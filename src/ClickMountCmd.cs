/*
 * Simulates a click on a mount entry in the top window's widget widgetId, and runs only when the
 * command has a parent. The entry bound to MountService.equiptOnSer is preferred, else the entry
 * at index. An entry whose toggle is already on is left unclicked when isCheckSelState is above 0,
 * and waited is set once an active entry is found.
 */
using UnityEngine;

/// <summary>
/// 根据index模拟点击UI
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickMountCmd)]
public class ClickMountCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int index = 0;

    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickMountCmd()
    {
    }

    protected override void DoExecute()
    {
		base.DoExecute();
        // The parent only gates the command; it takes no part in finding the entry.
        if (this.parent != null)
        {
            if (UIService.topWindow != null)
            {
                this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
            }

            if (this.uvmb != null)
            {
                if (MountService.equiptOnSer != null)
                {
                    this.targetUI = UIService.GetViewModelByDatum(this.uvmb, MountService.equiptOnSer);
                }
                else
                {
                    this.targetUI = UIService.GetViewModelByIndex(this.uvmb, index);
                }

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
}

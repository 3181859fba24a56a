/*
 * Simulates a click on the entry at position index of the top window's widget widgetId. When
 * isCheckSelState is above 0 and the entry has a UIToggle, it is clicked only while the toggle is
 * off, so a selected entry is not clicked again. waited is set either way once the entry is found
 * active.
 */
using UnityEngine;

/// <summary>
/// 根据index模拟点击UI
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickUIByIndexCmd)]
public class ClickUIByIndexCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int index = 0;

    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickUIByIndexCmd()
    {
    }

    protected override void DoExecute()
    {
		base.DoExecute();
        if (UIService.topWindow != null)
        {
            this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
        }
        
        if (this.uvmb != null)
        {
            this.targetUI = UIService.GetViewModelByIndex(this.uvmb, index);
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

/*
 * Simulates a click on the entry of the top window's widget widgetId whose bound datum is this
 * command's parent, so nothing happens without a parent. When isCheckSelState is above 0, a target
 * whose UIToggle is already on is not clicked. waited is set whenever an active target was found,
 * clicked or not.
 */
using UnityEngine;

/// <summary>
/// 通过父对象，持续连续模拟该对象下的某个子对象的点击
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickUIByParentCmd)]
public class ClickUIByParentCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickUIByParentCmd()
    {
    }

    protected override void DoExecute()
    {
		base.DoExecute();
        if (this.parent != null)
        {
            if (UIService.topWindow != null)
            {
                this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
            }

            if (this.uvmb != null)
            {
                // The parent object itself is the datum matched here, not an id taken from it.
                this.targetUI = UIService.GetViewModelByDatum(this.uvmb, this.parent);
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

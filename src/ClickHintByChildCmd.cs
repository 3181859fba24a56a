/*
 * Simulates a click on a child view of the top window's widget widgetId, chosen by
 * UIService.GetVMInViewByRedHint from hintIndex and noHintIndex. With isCheckSelState above 0, a
 * target whose UIToggle is already on is not clicked, but the command still counts as done.
 */
using UnityEngine;

/// <summary>
/// 根据HitId模拟点击UI
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickHintByChildCmd)]
public class ClickHintByChildCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int hintIndex = 0;

    [ModelFieldUniqAttribute(3)]
    public int noHintIndex = 0;

    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickHintByChildCmd()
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
            this.targetUI = UIService.GetVMInViewByRedHint(this.uvmb, this.hintIndex, this.noHintIndex);
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                bool isOn = true;
                if (this.isCheckSelState > 0)
                {
                    UIToggle toggle = this.targetUI.GetComponent<UIToggle>();
                    if (toggle != null)
                    {
                        // Example: toggle.value true gives isOn false, so there is no click, yet
                        // waited is still set below.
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

/*
 * Simulates a click on the entry of the top window's widget widgetId whose datum uid matches
 * uidDatum, with a parent's uid taking precedence over the configured one. An entry whose toggle
 * is already on is skipped when isCheckSelState is above 0, while waited is still set for any
 * active target.
 */
using UnityEngine;

/// <summary>
/// 根据id和uid模拟点击UI
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickUIByIdAndUidCmd)]
public class ClickUIByIdAndUidCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public string uidDatum = null;

    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickUIByIdAndUidCmd()
    {
    }

    protected override void DoExecute()
    {
		base.DoExecute();
        if (this.parent != null)
        {
            // The field is overwritten in place, so the parent's uid is what later lookups use.
            this.uidDatum = this.parent.uid;
        }

        if (UIService.topWindow != null)
        {
            this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
        }
        
        if (this.uvmb != null)
        {
            this.targetUI = UIService.GetViewModelByDatumUid(this.uvmb, this.uidDatum);
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                bool isOn = true;
                if(this.isCheckSelState > 0)
                {
                    UIToggle toggle = this.targetUI.GetComponent<UIToggle>();
                    if(toggle != null)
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

/*
 * Simulates a click on the appearance piece being tried on, inside the top window's widget
 * widgetId. DoInit picks the system: fashion for type 1, light effect otherwise. DoExecute takes
 * that system's tryOnCloth for partId 1 or tryOnEquip otherwise, then finds the view model bound
 * to it.
 */
using UnityEngine;

/// <summary>
/// 模拟点击时装的衣服或者武器
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickApperanceCmd)]
public class ClickApperanceCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int type = 0;

    [ModelFieldUniqAttribute(2)]
    public int partId = 0;

    private ApperanceSystemBase apperanceSystem = null;

    public ClickApperanceCmd()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();
        if (this.type == 1)
        {
            this.apperanceSystem = ApperanceService.fashionSystem;
        }
        else
        {
            this.apperanceSystem = ApperanceService.lightEffectSystem;
        }
    }

    protected override void DoFinal()
    {
        // DoInit assigns the system again on the next run, so nothing carries over between runs.
        this.apperanceSystem = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        ApperanceBaseModel AppBaseData = null;
        if (this.partId == 1)
        {
            AppBaseData = this.apperanceSystem.tryOnCloth;
        }
        else
        {
            AppBaseData = this.apperanceSystem.tryOnEquip;
        }

        if (UIService.topWindow != null)
        {
            this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
        }

        if (this.uvmb != null)
        {
            if (AppBaseData != null)
            {
                this.targetUI = UIService.GetViewModelByDatum(this.uvmb, AppBaseData);
            }
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                this.targetUI.SimulationClick();
                // waited is set only after an active target was clicked; a missing widget, datum
                // or view model, or a hidden target, leaves it unset.
                this.waited = true;
            }
        }
    }
}

/*
 * Simulates a click on the view model whose datum has cfg id itemCfgId, optionally taken from the
 * parent's cfgId. With useStaticData the search runs inside UIService.currFindUI instead of the
 * top window's widget widgetId. Each found target is stored back with SetCurrFindUI, so
 * consecutive commands can drill down one level each.
 */
using UnityEngine;

/// <summary>
/// 根据id模拟点击UI静态数据
/// </summary>
[ModelUniqAttribute((int)CmdId.ClickUIByIdStaticCmd)]
public class ClickUIByIdStaticCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int itemCfgId = 0;// 这里是静态数据的cfgid

    [ModelFieldUniqAttribute(2)]
    public bool useStaticData = false;

    [ModelFieldUniqAttribute(4)]
    public int useParentCdfId = 0;

    [ModelFieldUniqAttribute(3)]
    public int isCheckSelState = 1;// 是否检查选择状态 0、不检查 1、检查

    public ClickUIByIdStaticCmd()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        if(this.useParentCdfId > 0 && this.parent != null)
        {
            // The parent's cfgId is cast to int and overwrites itemCfgId in place.
            this.itemCfgId = (int)this.parent.cfgId;
        }

        if(this.useStaticData)
        {
            this.targetUI = UIService.GetViewModelByDatumCfgId(UIService.currFindUI, this.itemCfgId);
        }
        else if (UIService.topWindow != null)
        {
            this.uvmb = UIService.topWindow.FindWidget(this.widgetId);
            this.targetUI = UIService.GetViewModelByDatumCfgId(this.uvmb, this.itemCfgId);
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
            // This runs even when the toggle check skipped the click, so the next static lookup
            // searches inside this target.
            UIService.SetCurrFindUI(this.targetUI);

            this.waited = true;
        }
    }
}

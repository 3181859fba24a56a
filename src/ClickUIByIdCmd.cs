using UnityEngine;

/// <summary>
/// Clicks, as the player would, the item whose config id is itemCfgId in the container widgetId
/// of the top window. A positive useParentCdfId takes the parent's config id instead. With
/// isCheckSelState a toggle that is already on is not clicked again.
/// </summary>
public class ClickUIByIdCmd : UIWaitBaseCmd
{
    [ModelFieldUniqAttribute(1)]
    public int itemCfgId;
    [ModelFieldUniqAttribute(2)]
    public int isCheckSelState = 1;
    [ModelFieldUniqAttribute(3)]
    public int useParentCdfId;

    protected override void DoExecute()
    {
        base.DoExecute();

        if (useParentCdfId > 0 && parent != null)
        {
            itemCfgId = parent.cfgId;
        }
        if (UIService.topWindow != null)
        {
            uvmb = UIService.topWindow.FindWidget(widgetId);
            targetUI = UIService.GetViewModelByDatumCfgId(uvmb, itemCfgId);
        }
        if (targetUI != null && targetUI.gameObject.activeInHierarchy)
        {
            bool isOn = true;
            if (isCheckSelState > 0)
            {
                UIToggle toggle = targetUI.GetComponent<UIToggle>();
                if (toggle != null)
                {
                    isOn = !toggle.value;
                }
            }
            if (isOn)
            {
                targetUI.SimulationClick();
            }
            waited = true;
        }
    }
}

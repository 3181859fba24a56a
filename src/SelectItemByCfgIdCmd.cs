/*
 * Finds widget widgetId in window winId, or in the top window when winId is 0. It then looks up
 * the child view whose datum cfg id is cfgId, and if that view is active in the hierarchy,
 * simulates a click on it and sets waited.
 */
using UnityEngine;
//utility
/// <summary>
/// 
/// 等待指定界面指定按钮下指定模板的UI元素出现, 并模拟调用它的Click函数
/// 用于新手指引
/// 
/// </summary>
[ModelUniq(784)]
public class SelectItemByCfgIdCmd : UIWaitBaseCmd
{	
	/// <summary>
	/// 目标窗口
	/// </summary>
	[ModelFieldUniq(1)]
	public int winId;

	[ModelFieldUniq(2)]
	public int cfgId;

	protected override void DoExecute()
	{
		base.DoExecute();
		
		if(winId != 0)
		{
			var win = UIService.FindWindow(winId);
			if(win != null)
			{
				uvmb = win.FindWidget(widgetId);
			}
		}
		else if(UIService.topWindow != null)
		{//如果目标窗口为0，使用最上层窗口
			uvmb = UIService.topWindow.FindWidget(widgetId);
		}

		// If the window, widget or child is missing or inactive, waited is left unchanged.
		if(uvmb != null)
        {
            targetUI = UIService.GetViewModelByDatumCfgId(uvmb, cfgId);
			if(targetUI != null && targetUI.gameObject.activeInHierarchy)
			{
				targetUI.SimulationClick();
				waited = true;
			}
		}
	}
}

/*
 * Shows the default cost-items window for one item, consumId with quantity count, using text
 * desText formatted with the single argument args.
 */
using System.Collections.Generic;
using System;
//utility
/// <summary>
/// 打开某消耗的消费框界面
/// </summary>
[ModelUniq(793)]
public class OpenCommonConsumeWinCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int consumId;
	
	[ModelFieldUniq(1)]
	public int count;
	
	[ModelFieldUniq(2)]
	public int desText;
	
	[ModelFieldUniq(3)]
	public string args;
	
	[ModelFieldUniq(4)]
	public int gotoId;
	
	protected override void DoExecute()
	{
		base.DoExecute();

		var itemInfo = new ItemInfoModel(consumId, count);
		String str = TextService.GetTextModelFinalText(desText, new List<object>(){args});
		UIDefWinService.ShowCostItemsDefaultWin(str, new List<ItemInfoModel>(){itemInfo}, delegate(string obj, WindowModel win) 
		{
			// When the window's callback fires, goto gotoId runs, and the window is closed only
			// from the goto's completion callback.
			GotoModel gotoModel = SetService.FindElseCreateGotoModel(gotoId, gotoId);
		    gotoModel.Excute(delegate 
            {
                UIService.CloseWindow(win);                
            });
		});
	}
}

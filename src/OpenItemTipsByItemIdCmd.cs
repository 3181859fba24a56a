//utility
/// <summary>
/// 用于CmdWidget中打开装备tips
/// </summary>
[ModelUniq(788)]
public class OpenItemTipsByItemIdCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int ItemId;
	
	/// <summary>
	/// Always the tips operation; nothing here assigns another value.
	/// </summary>
	private UIPropService.PROP_SHOW_OPERATION mPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS;
	
	protected override void DoExecute()
	{
		base.DoExecute();

		// Finds or creates the item config model for ItemId and shows its tips with the fixed
		// operation.
		ItemModelBase model = ItemService.FindElseCreateItemCfg(ItemId);

		UIDefWinService.ShowPropTips(mPropShowOpeation, model);
	}
}

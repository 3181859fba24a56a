/// <summary>
/// One gift bag choice row: shows the ItemInfoModel's item in the prop view and its count.
/// MultiSelectGiftBagWin sets the toggle's handler.
/// </summary>
public class SelectGiftBagItem : UIViewModelBase
{
	public Package_PropItem prop;
	public ToggleModel toggle;
    public LabelModel labCount;

    protected override void DoUpdateView()
	{
		base.DoUpdateView();
	    ItemInfoModel itemInfo = this.liteDatumAs<ItemInfoModel>();
	    if (itemInfo != null)
	    {
	        prop.datum = itemInfo.item;
	        SetLabelData(labCount,itemInfo.itemCount.ToString());
	    }

	}
}

/// <summary>
/// On Awake, shows the configured itemId and itemCount, with bind type all, in the item sub-view.
/// </summary>
public class AwardContentView : UIViewModelBase
{
    public UIViewModelBase item;
    public int itemId;
    public int itemCount;

    protected override void Awake()
    {
        base.Awake();
        var ItemInfo = new ItemInfoModel(itemId, itemCount, itemBindType.all);
        SetViewLiteDatum(item, ItemInfo);
    }
}

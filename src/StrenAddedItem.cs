
/// <summary>
/// A set bonus list entry whose redraw runs only the base view update and applies no data of its
/// own.
/// </summary>
public class StrenAddedItem : UIViewModelBase
{
    public LabelModel mNameLab;
    public AttrItemViewListBoardAdapter mAttrItemViewListBoardAdapter;
    public LabelModel mPingFenLab;
    public LabelModel mConditionLab;

    public int mCellCount = 2;
    public int mMinHeight = 178;
    public int mRowHeight = 36;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}

/// <summary>
/// Lists the attributes of a FashionModel datum as lite data. The hint label shows only while the
/// fashion is neither permanently nor time-limited unlocked.
/// </summary>
public class ApperanceAttrAdapter : ApperanceBaseAdapter
{
    public LabelModel hintLab;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var fashion = datum as FashionModel;
        if (fashion == null || fashion.mAttrList == null)
        {
            return;
        }
        SetGameObjectState(hintLab, fashion.nowUnclockState != NowUnclockState.UnLock_Permanent && fashion.nowUnclockState != NowUnclockState.UnLock_TimeLimit);
        liteData = fashion.mAttrList.ConvertAll<LiteModelBase>(x => { return x; });
    }


}

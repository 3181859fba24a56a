/*
 * Lists a set of ItemInfoModel entries and rebuilds the list whenever package items change.
 * SetParam stores the list and calls Refresh. OnOrganizeData then turns the list into liteData, or
 * clears liteData when no list has been set.
 */
using System.Collections.Generic;

public class ConsumeAdapterBoard : AdapterBase 
{
    public enum model : int
    {
        normal = 0,
        combine = 1,
    }
    /// <summary>
    ///  normal = 0, combine = 1, 
    /// </summary>
    public model Model = model.normal;

    private List<ItemInfoModel> itemList = null;

    #region 框架方法
    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += RefreshData;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= RefreshData;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (itemList != null)
        {
            // ConvertAll copies each entry into a new List<LiteModelBase>, so liteData is a
            // separate list that holds the same entries.
            liteData = itemList.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
        
    }
	#endregion

    public void SetParam(List<ItemInfoModel> list)
    {
        itemList = list;
        Refresh();
    }

    public void RefreshData()
    {
        Refresh();
    }
}

using System.Collections.Generic;

/// <summary>
/// description:合成服务
/// </summary>

public class ItemComposeService : Singleton<ItemComposeService>
{
    /// <summary>
    ///  全部合成set
    /// </summary>
    public static CompositeModelSet composeSet = SetService.gCompositeModelSet;

    /// <summary>
    ///  显示红点 字典
    /// </summary>
    public static Dictionary<int, CompositeModel> showRedItemIdDic = new Dictionary<int, CompositeModel>();

    /// <summary>
    /// Fills the shared composite set after configuration is loaded.
    /// </summary>
    void onAfterUpdatedCfgLoaded()
    {
        SetService.FillAllCompositeModel(composeSet);
    }

    private void onEnterGame(bool isReconnected)
    {
      SetComposeItemDic();
    }

    /// <summary>
    /// Maps the first consume item id of each red-dot composite to that composite; if
    /// two composites share a first item id, the earlier one is kept.
    /// </summary>
    private void SetComposeItemDic()
    {
        showRedItemIdDic.Clear();
        if (composeSet != null && composeSet.count > 0)
        {
            for (int i = 0; i < composeSet.count; i++)
            {
                CompositeModel composemodel = composeSet.GetModelAt(i);
                if (composemodel!=null && composemodel.showRed && composemodel.GetConsumeList()!=null && composemodel.GetConsumeList().Count>0)
                {
                    int itemid = composemodel.GetConsumeList()[0].itemId;
                    if (!showRedItemIdDic.ContainsKey(itemid))
                        showRedItemIdDic.Add(itemid, composemodel);
                }
            }
        }
    }
}

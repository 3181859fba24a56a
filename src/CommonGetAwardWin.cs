/*
 * Reward window that shows the intent's "message" text and its "items" list in the award adapter.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonGetAwardWin : WindowModel
{
    public LabelModel mDescLab;
    public AwardAdapterBoard awardAdapter;
    public UISpineModel spine;



    void OnOpen()
    {
        string msg = intent.GetValue<string>("message", string.Empty);
        List<ItemInfoModel> items = intent.GetValue<List<ItemInfoModel>>("items", null);

        if (items != null && null != awardAdapter)
        {
            awardAdapter.SetLiteData(items.ConvertAll(x => (LiteModelBase)x));
        }
        SetLabelData(mDescLab, msg);

    }
    /// <summary>
    /// On the first close query the spine state is set off; closing is allowed only once there is
    /// no spine or it has stopped playing, so later queries wait for it.
    /// </summary>
    void OnQueryClose(bool first)
    {
        if (first)
        {
            SetUISpineState(spine, false);
        }
        queryClosed = (spine == null || !spine.isPlaying);
    }
}

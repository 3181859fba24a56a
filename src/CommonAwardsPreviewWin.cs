/*
 * Shows award items in its adapter, either parsed on open from the item string in intent.cmdArgs1
 * or passed in through SetAdapterDatam. An empty string, a failed parse or a null list leaves the
 * adapter untouched.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonAwardsPreviewWin : WindowModel
{
    public AdapterBase awardAdapter;

    private void OnOpen()
    {
        if (!string.IsNullOrEmpty(intent.cmdArgs1))
        {
            List<ItemInfoModel> datum;
            MathHelper.ParseItemStr(intent.cmdArgs1,out datum);

            if (datum != null)
            {
                awardAdapter.SetLiteData_New(datum);
            }
        }
    }

    public void SetAdapterDatam(List<LiteModelBase> list)
    {
        if (list != null)
        {
            awardAdapter.SetLiteData_New(list);
        }
    }
}

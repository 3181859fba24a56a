/*
 * Lists a talisman's entries for recasting. One frame after each refresh, it marks the row at
 * mRecastPos as selected, enables or disables every row toggle according to the canRecast flag,
 * and then repositions the container.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class Talisman_RecastAttrBoardAdapter : AdapterBase
{
    bool isCanSelRecastAttr;
    int mRecastPos;
    List<AttrEntryInfoModel> itemList;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (itemList != null)
        {
            liteData = itemList.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        if (liteData == null)
        {
            return;
        }
        StartCoroutine(DoUpdateExtViewModelCo());
    }

    IEnumerator DoUpdateExtViewModelCo()
    {
        // The rows are read one frame after the refresh, using liteData as it stands at that
        // moment.
        yield return 1;
        for (int i = 0; i < liteData.Count; i++)
        {
            Talisman_AttrItem attrItem = listViewModel.GetVM(i).GetComponent<Talisman_AttrItem>();
            if (attrItem != null)
            {

                // Only the row at mRecastPos is set on; when canRecast is false every toggle is
                // disabled, so Talisman_AttrItem ignores clicks on the rows.
                attrItem.SetToggleStateAndEnable((mRecastPos == i), isCanSelRecastAttr);
            }
        }
        listViewModel.ContainerReposition();
    }

    public void SetData(List<AttrEntryInfoModel> list ,bool canRecast,int recastPos)
    {
        mRecastPos = recastPos;
        this.isCanSelRecastAttr = canRecast;
        itemList = list;
        Refresh();
    }
}

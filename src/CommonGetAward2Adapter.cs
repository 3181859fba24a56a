/*
 * Feeds reward items into the list one at a time, with waitTime seconds between each, so they
 * appear in sequence.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class CommonGetAward2Adapter : AdapterBase
{
    public float waitTime = 0.2f;

    private Coroutine mCo;
    public void SetCommonData(List<ItemInfoModel> list)
    {
        SetLiteData(null);
        // Stopping the earlier coroutine keeps two runs from appending into the same list.
        if(mCo != null)
        {
            StopCoroutine(mCo);
        }
        mCo = StartCoroutine(SetCommomDataCo(list));
    }

    public void StopCo()
    {
        if(mCo != null)
            StopCoroutine(mCo);
    }

    IEnumerator SetCommomDataCo(List<ItemInfoModel> list)
    {
        // A null list leaves the view with the null data set by SetCommonData.
        if (list == null)
            yield break;
        SetLiteData(new List<LiteModelBase>());
        int i = 0;
        // The count is taken once, so with 3 items and waitTime 0.2 they appear at about 0.2, 0.4
        // and 0.6 seconds; items added to the list later are not shown.
        int maxi = list.Count;
        while(i < maxi)
        {
            yield return new WaitForSeconds(waitTime);
            AppendLiteData(list[i]);
            if(listViewModel != null)
                listViewModel.ContainerReposition();
            i++;
        }

    }


}

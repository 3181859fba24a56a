/*
 * Fills the list view one item at a time, waiting waitTime seconds before each append.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class CommonAwardAdapter : AdapterBase
{
    public float waitTime;

    Coroutine mCo;

    public void SetCommonData(List<LiteModelBase> list)
    {
        // mCo holds only the latest coroutine, so StopCo stops only the most recent fill.
        mCo = StartCoroutine(SetCommomDataCo(list));
    }

    public void StopCo()
    {
        if(mCo != null)
        {
            StopCoroutine(mCo);
        }
    }

    IEnumerator SetCommomDataCo(List<LiteModelBase> list)
    {
        if (list == null) yield break;

        SetLiteData(new List<LiteModelBase>());
        for (int i = 0, maxi = list.Count; i < maxi; i++)
        {
            yield return new WaitForSeconds(waitTime);
            AppendLiteData(list[i]);
            
            // From the fourth item on (index 3), the view scrolls to the bottom instead of only
            // repositioning.
            if(i > 2)
            {
                this.MoveToPos(ScrollViewPos.down, false);
            }
            else if (listViewModel != null)
            {
                listViewModel.ContainerReposition();
            }
        }
    }
}

/*
 * Lays out a fate's conditions by choosing the sub-matrix whose slot count equals the condition
 * count, filling it, and hiding every other sub-matrix.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 激情值条件矩阵
/// </summary>
public class MountFateMatrixView : UIViewModelBase
{
    public List<MountSubMatrixView> subMatrixViewList;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MountFateModel fate = this.liteDatumAs<MountFateModel>();
        if (fate == null)
        {
            return;
        }

        // With three conditions, the first sub-matrix holding exactly three items is chosen; if
        // none matches, all sub-matrices are hidden.
        MountSubMatrixView viewToShow = subMatrixViewList.Find((MountSubMatrixView x) => { return x.condItems != null && x.condItems.Count == fate.conditonList.Count; });
        if(viewToShow != null)
        {
            viewToShow.SetCondition(fate.conditonList);
        }

        for(int i = 0, max = subMatrixViewList.Count; i < max; i++)
        {
            SetGameObjectState(subMatrixViewList[i], subMatrixViewList[i] == viewToShow);
        }
    }
}

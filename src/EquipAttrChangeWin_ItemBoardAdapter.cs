/*
 * Adapter for the attribute change rows. SetParam stores the list and refreshes, and
 * OnOrganizeData turns that list into lite data; a null list clears it. Once the rows are built,
 * the widget is resized to the grid's bounds. A coroutine then plays each row's old-value tween
 * one at a time and finally starts every row's count-up together.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class EquipAttrChangeWin_ItemBoardAdapter : AdapterBase
{
    //===========数据设置=========

    //设置项列表数据
    List<EquipAttrChange> list;
    Coroutine mCo = null;
    public float waitTime;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            liteData = list.ConvertAll<LiteModelBase>(x => { return x; });
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // Bounds are measured on the grid when the list view has one, otherwise on this transform.
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds((listViewModel != null && listViewModel.GetGrid != null) ? listViewModel.GetGrid.transform : transform, false);
        if ((int)bounds.size.x != widget.width || (int)bounds.size.y != widget.height)
        {
            widget.SetDimensions((int)bounds.size.x, (int)bounds.size.y);
        }
        else
        {
            // When the size is unchanged, onChange is called directly, so subscribers such as the
            // window's background sizing still run.
            widget.onChange(false);
        }
        var curItemList = GetAllView();
        if (curItemList != null)
        {
            var realItemList = curItemList.ConvertAll<EquipAttrChangeItem>(x => { return x as EquipAttrChangeItem; });
            mCo = StartCoroutine(PlayAnim(realItemList));
        }
    }

    void OnDisable()
    {
        // Stops the stagger sequence when the object is disabled.
        if (mCo != null)
            StopCoroutine(mCo);
    }
    //设置数据
    public void SetParam(List<EquipAttrChange> list)
    {
        this.list = list;
        Refresh();
    }

    IEnumerator PlayAnim(List<EquipAttrChangeItem> list)
    {
        if (list == null)
            yield break;
        // Example: with three rows and waitTime 0.2, the tweens start at 0.2, 0.4 and 0.6 seconds,
        // and all count-ups start at 0.8.
        for (int i = 0, maxi = list.Count; i < maxi; i++)
        {
            yield return new WaitForSeconds(waitTime);
            list[i].PlayOldAttrTween();
        }
        yield return new WaitForSeconds(waitTime);
        for (int i = 0, maxi = list.Count; i < maxi; i++)
        {
            list[i].ActiveRight();
        }
    }
}

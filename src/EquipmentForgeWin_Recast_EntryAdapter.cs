/*
 * Feeds entry models into the list view. Every view update marks the list dirty, and LateUpdate
 * then repositions it and scrolls to the top. ShowItemEffect arms a one-time effect, which the
 * next update with item views plays on every entry item.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_Recast_EntryAdapter : AdapterBase
{
    List<EntryInfoModel> list;
    private bool isDirty;
    private bool isShowEffect;

    public void SetData(List<EntryInfoModel> eList)
    {
        list = eList;
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            // Entries are exposed as LiteModelBase, the type the base list expects; a null list
            // clears the data.
            liteData = list.ConvertAll<LiteModelBase>(delegate (EntryInfoModel x) { return x; });
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        isDirty = true;
        if (isShowEffect)
        {
            var itemList = GetAllView();
            // The flag clears only when views exist, so an update with no items keeps the effect
            // armed.
            if (itemList != null && itemList.Count > 0) isShowEffect = false;
            for (int i = 0, max = itemList != null ? itemList.Count : 0; i < max; i++)
            {
                var item = itemList[i] as EquipmentForgeWin_Recast_EntryItem;
                if (item != null)
                    item.ShowEffect();
            }
        }
    }

    /// <summary>
    /// Repositioning waits until late in the frame, after the item views have been updated.
    /// </summary>
    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;
            listViewModel.ContainerReposition();
            MoveToPos(ScrollViewPos.top);
        }
    }



    public void ShowItemEffect(bool value)
    {
        isShowEffect = value;
    }
}

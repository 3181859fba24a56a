using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the drops a spawn message brings: one drop view per drop. With randomPos the drops fly
/// from where they fell to the spots the server gave them, dropTime seconds long.
/// </summary>
public class DropItemGroupModel : ModelBase
{
    public float dropTime = 0.3f;
    public float minDropDis = 0.5f;
    public float maxDropDis = 1.5f;

    public void DropItems(List<PlayerDropModel> dropItems, bool randomPos)
    {
        if (dropItems == null)
        {
            return;
        }
        for (int i = 0, imax = dropItems.Count; i < imax; i++)
        {
            var datum = dropItems[i];
            if (datum == null)
            {
                continue;
            }
            datum.targetPos = ZoneService.Adjust2DPosition(datum.pos);
            int itemId = datum.item != null ? datum.item.itemId : 0;
            var view = ZoneService.CreateDropItemView(datum, itemId);
            if (view != null && randomPos)
            {
                view.Drop(dropTime, minDropDis, maxDropDis);
            }
        }
    }
}

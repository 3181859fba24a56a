/*
 * Lists the promote items for the bound datum's classify at the player's level. After each view
 * update it scrolls back to the top.
 */
using System.Collections.Generic;
using UnityEngine;

public class PromoteAdapter : AdapterBase
{
  protected override void OnOrganizeData()
  {
    base.OnOrganizeData();
    if (datum != null)
    {
      int classify = datum.classify;
      int level = ZoneObjectService.selfLevel;
      List<PromoteItemModel> tmodelLists = StrengthenService.GetPromoteItems(classify, level);
      data = tmodelLists.ConvertAll((x) => { return x as ModelBase; });
    }
    else
    {
      // No datum gives an empty list instead of null.
      data = new List<ModelBase>();
    }
  }

  protected override void DoUpdateExtViewModel()
  {
    base.DoUpdateExtViewModel();
    MoveToTop();
  }
}

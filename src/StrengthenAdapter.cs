/*
 * Lists every strengthen type for the player's level and scrolls back to the top after each view
 * update.
 */
using System.Collections.Generic;
using UnityEngine;

public class StrengthenAdapter : AdapterBase
{
  protected override void OnOrganizeData()
  {
    base.OnOrganizeData();
    int level = ZoneObjectService.selfLevel;
    List<StrengthenTypeModel> listModels = StrengthenService.GetAllStrengthens(level);
    data = listModels.ConvertAll((x) => { return x as ModelBase; });
  }

  protected override void DoUpdateExtViewModel()
  {
    base.DoUpdateExtViewModel();
    MoveToTop();
  }
}

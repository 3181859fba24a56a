/*
 * Supplies the summon list with every pet-type item in the package, sorted again on each organize
 * pass. The list is refreshed whenever the package item set reports a change. The handler added in
 * Awake is removed in DoOnDestroy.
 */
using System;
using UnityEngine;

public class PetSummonWin_Item_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var pets = Singleton<PackageService>.instance.GetItemsByType(ItemType.PET);
		// Sorted by quality id in descending order; items without a QuaDef are placed
		// last.
		pets.Sort((x, y) => x.QuaDef == null ? (y.QuaDef == null ? 0 : 1) : (y.QuaDef == null ? -1 : y.QuaDef.id.CompareTo(x.QuaDef.id)));
        // data holds base models, so each pet is cast to ModelBase without being copied into a new
        // model.
        data = pets.ConvertAll(x => (ModelBase)x);
    }
}

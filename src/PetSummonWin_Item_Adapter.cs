using System;
using UnityEngine;

/// <summary>
/// Pet items in the bag, rebuilt whenever the bag changes.
/// </summary>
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
		// Sorted by quality id in descending order; every item must have a QuaDef or the comparer
		// throws.
		pets.Sort((x, y) => y.QuaDef.id.CompareTo(x.QuaDef.id));
        data = pets.ConvertAll(x => (ModelBase)x);
    }
}

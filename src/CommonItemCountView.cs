/*
 * Shows the owned count of itemId across all bind types, set in Awake and again on each package
 * data change until the object is destroyed.
 */
using UnityEngine;

public class CommonItemCountView : UIViewModelBase
{
    public int itemId;
    public LabelModel countLab;

    protected override void Awake()
    {
        base.Awake();
        UpdateItem();
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateItem;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateItem;
    }

    void UpdateItem()
    {
        long count = PackageService.GetItemCountById(itemId, itemBindType.all, true);
        SetLabelData (countLab, count.ToString ());
    }
}

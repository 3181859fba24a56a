/*
 * Depot tab that shows the storage grid and the package grid side by side, each with a count
 * label, and refreshes whenever package data changes. Start binds the two adapter boards to their
 * DataTypes and fills the labels. The two sort buttons sort storage or package and show the same
 * hint when done.
 */
using System;
using UnityEngine;
public class PackageWin_Depot : FragmentModel
{
    public PackageView_AdapterBorad depotAdapter;
    public PackageView_AdapterBorad depotPackageAdapter;
    public LabelModel depotNumLab;
    public LabelModel packageNumLab;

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

    protected override void Start()
    {
        base.Start();
        depotAdapter.SetParam(PackageView_AdapterBorad.DataType.Depot, true);
        depotPackageAdapter.SetParam(PackageView_AdapterBorad.DataType.DepotPackage, true);

        _SetNumLab();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        _SetNumLab();
    }

    private void _SetNumLab()
    {
        // Each label gets two values: the number of items present and the number of slots opened,
        // for example 12 and 40.
        SetLabelData(depotNumLab,PackageService.GetAllStorageItemModel().Count,PackageService.StoragePackageOpenNum);
        SetLabelData(packageNumLab, PackageService.GetAllNormalItemModel().Count, PackageService.NormalPackageOpenNum);
    }

    private void OnClickDepotMadeBtn(ButtonModel btn)
    {
        // The depot button uses argument 3 and the package button uses argument 1.
        Singleton<PackageService>.instance.SortPackage(3, () =>
        {
            UIDefWinService.ShowPopHintByTextId(134003);
        });
    }

    private void OnClickPackageMadeBtn(ButtonModel btn)
    {
        Singleton<PackageService>.instance.SortPackage(1, () =>
        {
            UIDefWinService.ShowPopHintByTextId(134003);
        });
    }
}

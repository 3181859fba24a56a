/*
 * Lists the inventory gems that fit one stone hole. SetParam finds or creates the hole by id and
 * refreshes, and OnOrganizeData keeps only gems whose subType is in the hole's typeIdList. tipsLab
 * shows when nothing fits, and every package data change refreshes the list until the adapter is
 * destroyed.
 */
using System.Collections.Generic;

public class EquipmentForgeWin_GemItem_Adapter : AdapterBase
{

    public LabelModel tipsLab;
    StoneHoleModel hole;
    public void SetParam(int stoneHoleId)
    {
        hole = SetService.FindElseCreateStoneHoleModel(stoneHoleId);
        Refresh();
    }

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
        var list = Singleton<PackageService>.instance.GetItemsByType(4);
        var model = new List<PlayerGemStoneModel>();
        foreach (var item in list)
        {
            var stone = item as PlayerGemStoneModel;
            // hole is read for every gem, so SetParam must have run before any refresh that finds
            // items.
            if (stone != null &&  hole.typeIdList.Contains(stone.subType))
            {
                model.Add(stone);
            }
        }

        data = model.ConvertAll(x => (ModelBase)x);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SetGameObjectState(tipsLab, data == null || data.Count == 0);
    }
}

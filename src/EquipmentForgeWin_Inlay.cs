/*
 * Drives the gem inlay fragment; its datum is an EquipPartsSortDef whose holes are copied into the
 * inlay slot views by 1-based holeIndex on each update. Choosing a slot, reported by the slot's
 * toggle to OnClickInlayItem, records the hole in selStoneHole and EquipmentService.curHole and
 * feeds its stone types to the type adapter. Clicking a gem then runs the inlay checks and sends
 * the request through partInfo. The fragment refreshes on OnSelfLvChangeEvt and package changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_Inlay : FragmentModel
{
    PartItem partItem;
    public List<EquipmentForgeWin_InlayItem> inlayList;
    public EquipmentForgeWin_Inlay_TypeItem_Adapter stoneTypeAdapter;

    StoneHoleModel selStoneHole;
    EquipPartsSortDef partInfo;
    //当前镶嵌第几个孔
    int holeId = 1;

    /// <summary>
    /// Copy of the current part's holeList, rebuilt on every update.
    /// </summary>
    List<StoneHoleModel> mStonelist = new List<StoneHoleModel>();


    protected override void Awake()
    {
        base.Awake();

        GameObject prefab = UILoadPrefabService.LoadPartItem();

        // Both subscriptions call Refresh and are removed in OnDestroy; the two must stay paired.
        ZoneObjectService.OnSelfLvChangeEvt += Refresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
        // Announces itself through OnAddUIview, which EquipmentForgeWin uses to collect views that
        // receive its datum when their classify matches the selected tab.
        NotifyParentWin("OnAddUIview", this);

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= Refresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }


    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SetViewDatum(partItem, datum);

        partInfo = datum as EquipPartsSortDef;

        // The simulated click on the current hole's slot happens before partInfo is checked;
        // holeId must lie between 1 and inlayList.Count.
        inlayList[holeId - 1].SimulationClick(true);

        if (partInfo != null)
        {
            //更新宝石镶嵌类型
            UpdateStoneType();

            //更新镶嵌位置信息
            mStonelist.Clear();
            mStonelist.AddRange(partInfo.holeList);
            UpdateInlayList();
        }
    }

    void UpdateStoneType()
    {
        if (stoneTypeAdapter != null && selStoneHole != null)
        {
            stoneTypeAdapter.SetParam(selStoneHole.stoneTypeList);
        }
    }

    void UpdateInlayList()
    {
        for (int i = 0; i < inlayList.Count; i++)
        {
            // Slot i gets the hole whose holeIndex is i + 1, or null if the part has none; e.g.
            // four slots with holes 1 to 3 leave the fourth slot empty.
            SetViewDatum(inlayList[i], mStonelist.Find(x => x.holeIndex == i + 1));
        }
    }

    void SetSelStoneHole()
    {
        if (stoneTypeAdapter != null)
        {
            stoneTypeAdapter.SetParam(selStoneHole.stoneTypeList);
        }
    }

    //点击装备部件，显示当前装备的tips。。 
    void OnClickPartItem(ButtonModel btn)
    {
        if (datum != null)
        {
            EquipPartsSortDef part = datum as EquipPartsSortDef;
            if (part != null && part.equip != null)
            {
                // Tips only open when the datum is a part with an equipped item.
                UIDefWinService.ShowTips(part.equip, false, true);
            }
        }

    }

    void _SendDropStone()
    {
        // Drops the gem from the chosen hole of this part and shows hint 10032 on success.
        partInfo.SendDropGem(selStoneHole.holeIndex, () =>
        {
            UIDefWinService.ShowPopHintByTextId(10032);
        });
    }
    //单击某种宝石类型
    void OnClickStoneTypeItem(EquipPartStoneTypeModel liteModel)
    {
        // Passes -1 when no type model is given, the same value used to reset the type on a hole
        // change.
        stoneTypeAdapter.SetCurType(liteModel != null ? liteModel.stoneType : -1);
    }

    void OnClickInlayItem(ModelBase data)
    {
        // Runs on every selection report: curHole is set and the package set's dirty event fires
        // even for the same hole. Only a different hole updates holeId, selStoneHole and the type
        // list, and resets the type to -1.
        StoneHoleModel holeM = data as StoneHoleModel;
        EquipmentService.curHole = holeM;
        PackageService.mPackageItemModelSet.onDataDirtyEvts();

        if (holeM == selStoneHole) return;
        holeId = holeM.holeIndex;
        selStoneHole = holeM;
        SetSelStoneHole();
        stoneTypeAdapter.SetCurType(-1);
    }

    //单击镶嵌的宝石
    public void OnClickStoneItem(ModelBase model)
    {

        // Nothing happens without a part or a chosen hole; a locked hole only shows hint 140061.
        if (partInfo == null || selStoneHole == null) return;

        //当前是否能镶嵌
        if (selStoneHole.isLock)
        {
            //没有解锁的
            UIDefWinService.ShowPopHintByTextId(140061);
            return;
        }

        PlayerGemStoneModel gem = model as PlayerGemStoneModel;
        int gemTpye = gem != null ? gem.subType : 0;
        // Empty hole: a general stone or too low a level is refused with a hint, an unbound gem
        // needs confirmation 140079 first, and a bound gem is inlaid at once; a null gem does
        // nothing.
        if (selStoneHole.item == null)
        {
            if(gem != null )
            {
                if (gem.isGeneralStone)
                {
                    //通用宝石不能镶嵌
                    UIDefWinService.ShowPopHintByTextId(140064);
                    return;
                }
                if (!gem.isMeetInlayLv)
                {
                    //等级不够
                    UIDefWinService.ShowPopHintByTextId(140067, new List<object>() { gem.use_level });
                    return;
                }
                if (!gem.IsBind)
                {
                    var listId = 140079;
                    UIDefWinService.ShowMessage(listId, () => _SendInlay(model));
                }
                else
                {
                    _SendInlay(model);
                }
            }


        }
        else
        {
            // Occupied hole: null and general stones are ignored without a hint; after the level
            // check every replacement asks for confirmation, 140079 for unbound and 140081 for
            // bound gems.
            if(gem != null && !gem.isGeneralStone)
            {
                if (!gem.isMeetInlayLv)
                {
                    //等级不够
                    UIDefWinService.ShowPopHintByTextId(140067, new List<object>() { gem.use_level });
                    return;
                }

                if (!gem.IsBind)
                {
                    var listId = 140079;
                    UIDefWinService.ShowMessage(listId, () => _SendInlay(model));
                }
                else
                {
                    var listId = 140081;
                    UIDefWinService.ShowMessage(listId, () => _SendInlay(model));
                }

            }

        }

    }


    void _SendInlay(ModelBase model)
    {
        // Sends the gem's uid and the hole index of selStoneHole as it is when the request goes
        // out, not as it was when the confirmation opened.
        partInfo.SendInlayGem(model.uid, selStoneHole.holeIndex, () =>
        {
            InlayGemSucc();
        });
    }

    //镶嵌宝石成功
    void InlayGemSucc()
    {
        // The slot whose toggle is on is the chosen one; with none on, neither the effect nor hint
        // 10030 shows.
        var inlayItem = inlayList.Find(x => x.toggle != null && x.toggle.value);
        if(inlayItem != null)
        {
            inlayItem.PlayInlayEffect();
            UIDefWinService.ShowPopHintByTextId(10030);
        }
    }


}

//绑定的排在前面，其次按等级从低到高排列
public class StoneAutoAddSort : IComparer<ItemModelBase>
{
    public int Compare(ItemModelBase x, ItemModelBase y)
    {
        // false sorts below true, so negating puts bound items first: x bound and y unbound gives
        // 1, returned as -1. Equal binding falls back to ascending level, e.g. level 2 before
        // level 5.
        int bindResult = x.IsBind.CompareTo(y.IsBind);
        if (bindResult != 0)
            return -bindResult;
        else
            return x.level.CompareTo(y.level);
    }
}

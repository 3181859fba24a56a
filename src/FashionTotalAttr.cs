/*
 * Sums the attributes of every fashion the player owns for their own career, counting both
 * permanent and time-limited unlocks, and shows the totals in the adapter. It recalculates on
 * fashion set data changes and fashion level changes, and the first calculation runs in Start. If
 * the player owns no attributes, the list falls back to the first fashion level entry's attributes
 * at value 0.
 */
using System.Collections.Generic;

using UnityEngine;

public class FashionTotalAttr : UIViewModelBase
{
    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
        // These subscriptions are removed in DoOnDestroy.
        SetService.gFashionModelSet.onDataChangeEvts += UpdateAttr;
        ApperanceService.onFashionLevelChangeEvt += UpdateAttr;
    }

    protected override void Start()
    {
        base.Start();
        UpdateAttr();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ApperanceService.onFashionLevelChangeEvt -= UpdateAttr;
        SetService.gFashionModelSet.onDataChangeEvts -= UpdateAttr;
    }

    void UpdateAttr()
    {
        // Fashions that are locked, or that belong to another career, add nothing.
        var allGetFashions = SetService.gFashionModelSet.FindAllModel(x => x.career == ZoneObjectService.selfCareer && (x.nowUnclockState == NowUnclockState.UnLock_Permanent || x.nowUnclockState == NowUnclockState.UnLock_TimeLimit));
        var attrInfoList = new List<AttrInfo>();
        for (int i = 0, max = allGetFashions.Count; i < max; i++)
        {
            if (allGetFashions[i].mAttrList == null) continue;
            for (int j = 0, jmax = allGetFashions[i].mAttrList.Count; j < jmax; j++)
            {
                // Entries are merged by attribute model id. For example, two fashions with values
                // 10 and 15 for one attribute give a single entry of 25.
                var curAttr = attrInfoList.Find(x => x.attrModel.id == allGetFashions[i].mAttrList[j].attrModel.id);
                if (curAttr == null)
                {
                    //倘若没有就创建一个列表添加
                    var newFashionInfo = new AttrInfo();
                    newFashionInfo.attrId = allGetFashions[i].mAttrList[j].attrId;
                    newFashionInfo.CalcuAttrValue = allGetFashions[i].mAttrList[j].CalcuAttrValue;
                    attrInfoList.Add(newFashionInfo);
                }
                else
                {
                    //存在就累加
                    curAttr.CalcuAttrValue += allGetFashions[i].mAttrList[j].CalcuAttrValue;
                }
            }
        }
        // The fallback keeps the panel's rows present with zero values. Duplicate ids in the level
        // entry are added only once.
        if (attrInfoList.Count <= 0)
        {
            var flm = SetService.gFashionLevelModelSet.GetModelAt(0);
            if (flm != null && flm.mAttrList != null)
            {
                for (int i = 0, max = flm.mAttrList.Count; i < max; i++)
                {
                    var curAttr = attrInfoList.Find(x => x.attrModel.id == flm.mAttrList[i].attrModel.id);
                    if (curAttr == null)
                    {
                        //倘若没有就创建一个列表添加
                        var newFashionInfo = new AttrInfo();
                        newFashionInfo.attrId = flm.mAttrList[i].attrId;
                        newFashionInfo.CalcuAttrValue = 0;
                        attrInfoList.Add(newFashionInfo);
                    }
                }
            }
        }
        // The adapter gets a new list on every recalculation.
        adapter.SetLiteData(attrInfoList.ConvertAll<LiteModelBase>(x => { return x; }));
    }
}

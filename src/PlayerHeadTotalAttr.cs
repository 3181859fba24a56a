/*
 * Sums attribute values over all head icons for the player's career and hands the totals to the
 * adapter. This runs on Start and whenever the head icon set changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerHeadTotalAttr : UIViewModelBase
{
    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
        SetService.gPlayerHeadIconModelSet.onDataChangeEvts += UpdateAttr;
    }

    protected override void Start()
    {
        base.Start();
        UpdateAttr();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gPlayerHeadIconModelSet.onDataChangeEvts -= UpdateAttr;
    }

    private void UpdateAttr()
    {
        List<PlayerHeadIconModel> allHead = SetService.gPlayerHeadIconModelSet.FindAllModel(
                x => LayerBase<CommonLayerStruct>.LayerInMask(ZoneObjectService.selfCareer - 1,x.careerMask));
        List<AttrInfo> attrs = new List<AttrInfo>();
        for (int i = 0, cnt = allHead.Count; i < cnt; i++)
        {
            for (int j = 0, cnt2 = allHead[i].mAttrList.Count; j < cnt2; j++)
            {
                // Entries are merged by attribute model id, e.g. two unlocked heads giving the
                // same attribute 10 and 15 yield one entry of 25.
                AttrInfo info = attrs.Find(x => x.attrModel.id == allHead[i].mAttrList[j].attrModel.id);
                if (info == null)
                {
                    AttrInfo attr = new AttrInfo();
                    attr.attrId = allHead[i].mAttrList[j].attrId;
                    // Locked heads add 0 but still create an entry, so their attributes appear
                    // with a zero total.
                    attr.CalcuAttrValue = allHead[i].unlock ? allHead[i].mAttrList[j].CalcuAttrValue : 0;
                    attrs.Add(attr);
                }
                else
                {
                    info.CalcuAttrValue += allHead[i].unlock ? allHead[i].mAttrList[j].CalcuAttrValue : 0;
                }
            }
        }
        adapter.SetLiteData(attrs.ConvertAll<LiteModelBase>(x => { return x; }));
    }

}

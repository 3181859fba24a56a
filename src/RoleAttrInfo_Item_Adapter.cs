/*
 * Builds a fresh attribute entry for every score model of its classify, with values read from the
 * ZoneObject given to SetParam. With isShowClassify it uses the show classify, keeps non-special
 * attributes of the object's fight career and orders them by fightSort. Otherwise it takes the
 * whole classify ordered by sort. With no ZoneObject the data is null.
 */
using System;
using System.Collections.Generic;

public class RoleAttrInfo_Item_Adapter : AdapterBase
{
    public bool isShowClassify;

    private ZoneObject zoneObj;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (zoneObj != null)
        {
            List<PlayerAttrScoreModel> models = null;
            if (isShowClassify)
            {
                models = UIPropService.GetAttrScoreListByShowClassify(classify);
                models = models.FindAll(x => x.fightSpecial == false && x.isContainFightCareer(zoneObj.career));
                models.Sort((x, y) => x.fightSort.CompareTo(y.fightSort));
            }
            else
            {
                models = UIPropService.GetAttrScoreListByClassify(classify);
                models.Sort((x, y) => x.sort.CompareTo(y.sort));
            }
            
            List<LiteModelBase> list = new List<LiteModelBase>();
            for (int i = 0; i < models.Count; i++)
            {
                var attr = new AttrInfo();
                attr.attrId = models[i].id;
                // The recommendation flag uses isContainCareer, not the fight-career test used in
                // the filter above.
                attr.isRecommend = models[i].isContainCareer(zoneObj.career);
                attr.CalcuAttrValue = zoneObj.getShowAttrAtIndex(models[i].id);
                list.Add(attr);
            }

            liteData = list;
        }
        else
        {
            liteData = null;
        }
    }

    public void SetParam(ZoneObject zoneObj)
    {
        this.zoneObj = zoneObj;
        Refresh();
    }
}

/*
 * Holds one level row of a fashion. After the config loads, it parses the attribute string and the
 * cost string into lists with MathHelper. FashionModel reads mAttrList by matching fashionId and
 * level.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_fashion_level")]
public class FashionLevelModel : ModelBase
{
    [ModelField("fashion_id")]
    public int fashionId;
    [ModelField("attribute")]
    public string attrStr;
    [ModelField("cost")]
    public string costStr;
    public List<AttrInfo> mAttrList = new List<AttrInfo>();
    public List<ItemInfoModel> costList = new List<ItemInfoModel>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseAttrListStr(attrStr, out mAttrList);
        MathHelper.ParseItemStr(costStr, out costList);
    }
}

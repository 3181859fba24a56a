using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One strengthen level of one equip part. gain_attr_list holds per-career attributes as
/// "careerMask:attrId:value" entries; rankLimit is the rank the part must have to pass this
/// level, -1 at the top level.
/// </summary>
public class PlayerEquipmentStrengthModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("equip_pos")]
    public int equipPart;

    [ModelField("level")]
    public int level;

    [ModelField("role_level")]
    public int roleLevelLimit;

    [ModelField("stren_consume")]
    public string strenConsumeStr;

    [ModelField("init_rate")]
    public int initSuccRate;

    [ModelField("increase_rate")]
    public int failAddSuccRate;

    [ModelField("gain_attr_list")]
    public string strenAttrListStr;

    [ModelField("rank_limit")]
    public int rankLimit;

    /// <summary>
    /// Items needed to reach this level, parsed from stren_consume.
    /// </summary>
    public List<ItemInfoModel> strenConsume;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(strenConsumeStr, out strenConsume);
    }

    /// <summary>
    /// Attributes this level gives to the career, one panel line each.
    /// </summary>
    public List<ShowAttrInfoModel> GetStrenAttrInfoListByCareer(int career)
    {
        var list = GetAttrListByCareer(career);
        var ret = UIPropService.GetShowAttrInfoModelList(list);
        return ret != null ? ret : new List<ShowAttrInfoModel>();
    }

    /// <summary>
    /// Value this level gives the career for one attribute; 0 when it gives none.
    /// </summary>
    public float GetAttrValueByAttrId(int attrId, int career)
    {
        var list = GetAttrListByCareer(career);
        var attr = list.Find(x => x.attrId == attrId);
        return attr != null ? attr.CalcuAttrValue : 0f;
    }

    private List<AttrInfo> GetAttrListByCareer(int career)
    {
        if (string.IsNullOrEmpty(strenAttrListStr))
        {
            return new List<AttrInfo>();
        }
        return MathHelper.ParseAttrListStrByCareer(strenAttrListStr, career);
    }
}

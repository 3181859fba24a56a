using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 送花模型
/// </summary>
[CSVModel("conf_cli_social_flower", typeof(int), true)]
public class FlowersModel : ModelBase
{
    #region 数据
    /// <summary>
    /// 花束个数
    /// </summary>
    public int flowersCount;
    /// <summary>
    /// 表中string数据
    /// </summary>
    [ModelField("consume_list")]
    public string consumeListStr;
    /// <summary>
    /// 材料列表
    /// </summary>
    public List<ItemInfoModel> consumeList;
    /// <summary>
    /// 赠送玩家uid
    /// </summary>
    public string targetUid;
    #endregion

    #region cfg

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Parses the config string into consumeList each time config loads; the string field alone
        // is never used as the cost.
        MathHelper.ParseItemStr(consumeListStr, out consumeList);
    }

    #endregion

    #region logic
    /// <summary>
    /// 直接设置花束个数
    /// </summary>
    /// <param name="count"></param>
    public void SetCount(int count)
    {
        flowersCount = count;
    }

    /// <summary>
    /// 设置赠送目标
    /// </summary>
    /// <param name="targetuid"></param>
    public void SetTarget(string targetuid)
    {
        targetUid = targetuid;
    }

    #endregion
}

/*
 * Copies a generral_data pair into cfgId and count, both cast to int. It is registered under
 * MarketStallTypeModel, a name that differs from the class name.
 */
using UnityEngine;

/// <summary>
/// 代摆卖剩余数量
/// </summary>
[InstModel("MarketStallTypeModel", typeof (int), true)]
public class MarketStallModel : ModelBase
{
    public int count;
    public void SetElseUpdateData(GameSprotoType.generral_data data)
    {
        this.cfgId = (int) data.id;
        this.count = (int) data.value;
    }

}

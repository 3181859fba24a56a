/*
 * Copies a generral_data id and value pair into cfgId and count, casting both to int.
 */
using UnityEngine;

/// <summary>
/// 拍卖剩余数量
/// </summary>
[InstModel("MarketAuctionModel", typeof (int), true)]
public class MarketAuctionModel : ModelBase
{
    public int count;
    public void SetElseUpdateData(GameSprotoType.generral_data data)
    {
        this.cfgId = (int) data.id;
        this.count = (int) data.value;
    }
}

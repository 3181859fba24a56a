/*
 * Coin panel display modes; Normal is 0 and WithConsume is 1.
 */
using UnityEngine;

public enum CoinPanelModel
{
    Normal,                //默认货币显示模式
    WithConsume,    //有消耗货币显示模式
}

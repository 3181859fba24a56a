/*
 * Seven-dragon table row with two config columns, plus yesterday and today values that are set at
 * runtime.
 */
using UnityEngine;
using GameSprotoType;
/// <summary>
///  玩家七龙争霸
/// </summary>
[InstModel("conf_cli_sevendragon_seven_dragon", typeof(int))]
public class PlayerGangSevenDragonModel : ModelBase
{
    [ModelField("arg1col1")]
    public string col1 = null;
    [ModelField("arg1col2")]
    public string col2 = null;
    public string YesterDayData;
    public string TodayData;
    public void SetElseUpdateData(string valu1, string vlua2, bool showname = false)
    {
        string value = showname ? string.Empty : "0"; 
        // Null inputs become empty strings, so YesterDayData and TodayData are never null after
        // this call.
        YesterDayData = string.IsNullOrEmpty(valu1) ? string.Empty : valu1;
        TodayData = string.IsNullOrEmpty(vlua2) ? string.Empty : vlua2;
    }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
    }

}

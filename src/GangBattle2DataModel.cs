/*
 * Summarises one gang's group-battle standing, deriving a rank code and a win flag from its
 * results.
 */
using UnityEngine;
using GameSprotoType;
using System.Collections.Generic;
/// <summary>
/// 小队战局势
/// </summary>
[InstModel("GangBattle2DataModel", typeof(string))]
public class GangBattle2DataModel : ModelBase
{
    public string gangName;
    public string serverName;
    public int rank;
    public int pos;
    public int winType;
    public int groupId;
    public List<long> resultList = new List<long>();

    public void SetByNetParam(league_war_lite data, int groupId)
    {
        this.gangName = data.league_name;
        this.serverName = data.server_name;
        this.resultList = data.HasResult_list ? data.result_list : new List<long>();
        // Needs two results: a positive first result adds 0, otherwise 2, and a positive second
        // result adds 1, otherwise 2. So [5,3] gives 1, [5,0] gives 2, [0,3] gives 3 and [0,0]
        // gives 4; fewer than two results gives 0.
        this.rank = this.resultList.Count > 1
            ? (this.resultList[0] > 0 ? 0 : 2) + (this.resultList[1] > 0 ? 1 : 2)
            : 0;
        this.pos = (int)data.id;
        // 1 when the first result is positive, 2 when it is not, 0 with no results.
        this.winType = (this.resultList.Count > 0 ? (this.resultList[0] > 0 ? 1 : 2) : 0);
        this.groupId = groupId;
    }
}

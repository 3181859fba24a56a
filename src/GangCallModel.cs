/*
 * Config row for a gang call. After the row loads, the ';'-separated bubble id string and the
 * consume string are parsed into lists that callers read.
 */
using System.Collections.Generic;
using UnityEngine;
[CSVModel("conf_cli_league_call")]
public class GangCallModel : LiteModel
{
    [ModelField("map")]
    public int mapId;

    [ModelField("dest_pos")]
    public Vector3 destPos;

    [ModelField("dest_rot")]
    public Vector3 destRot;

	[ModelField("use_server_pos")]
	public bool useServerPos;


    [ModelField("bubble_id")]
    public string bubbleIds;
    public List<int> bubbleIdList;

    [ModelField("activity_id")]
    public int activityId;

    [ModelField("consume")]
    public string consumeStr;
    public List<ItemInfoModel> consumeList;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Runs after base loading so the raw strings are already filled in.
        bubbleIdList = MathHelper.ParseNumList(bubbleIds, ';');

        MathHelper.ParseItemStr(consumeStr, out consumeList);
    }
}

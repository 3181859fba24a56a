/*
 * Fills a world boss map entry from a server boss_map_info message and finds the boss position
 * nearest a given point. SetBossMapInfo copies only the fields the message marks as present and
 * rebuilds the position list from scratch. It always sets activityType from the caller's type
 * argument, then calls NotifyDatumChange. GetNearlyPos reorders the stored list in place by
 * distance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

/// <summary>
/// 野外世界BOSS模型
/// </summary>
[InstModel("FixedPointBossModel", typeof(string))]
public class FixedPointBossModel : ModelBase 
{
	public int mapId;			//地图资源模型Id
	public int monsterCount;    //怪物总个数
	public int bossCount;       //BOSS总个数
	public int lineId;			//当前分线Id
    public int activityType;   //活动类型
    public int languadeId;     //战斗Id
    
    public int sortIndex; //排序使用，从小到大
    public List<Vector3> bossPosList;   //boss位置

	public void SetBossMapInfo(GameSprotoType.boss_map_info info, int type, int index)
	{
		sortIndex = index;
		if (info.HasMap_uid)
		{
			this.uid = info.map_uid;
		}
		if (info.HasMap_id)
		{
			this.mapId = (int)info.map_id;
		}
		if (info.HasBoss_count)
		{
			this.bossCount = (int)info.boss_count;
		}
		if (info.HasLine_id)
		{
			this.lineId = (int)info.line_id;
		}
		if (info.HasMonster_count)
		{
			this.monsterCount = (int)info.monster_count;
		}
        if (info.HasLanguage_id)
        {
            this.languadeId = (int)info.language_id;
        }
        if (this.bossPosList == null)
        {
            this.bossPosList = new List<Vector3>();
        }
        this.bossPosList.Clear();
        if(info.HasPos_list)
        {
            for (int i = 0, cnt = info.pos_list.Count; i < cnt; i++)
            {
                // Each server coordinate is divided by 100 to get world units.
                Vector3 pos = new Vector3(info.pos_list[i].pos_x / 100, info.pos_list[i].pos_y / 100, info.pos_list[i].pos_z / 100);
                this.bossPosList.Add(pos);
            }
        }
        // Unlike the other fields, activityType comes from the caller, not from the message.
        this.activityType = type;
        NotifyDatumChange();
	}

    public Vector3 GetNearlyPos(Vector3 pos)
    {
        if (this.bossPosList == null)
        {
            return pos;
        }
        // Sorts bossPosList itself nearest-first, so its stored order changes on every call; an
        // empty list returns pos unchanged.
        this.bossPosList.Sort((x, y) => Vector3.Distance(x, pos).CompareTo(Vector3.Distance(y, pos)));
        return this.bossPosList.Count > 0 ? this.bossPosList[0] : pos;
    }
}

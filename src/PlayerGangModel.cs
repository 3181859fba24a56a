/*
 * Holds a gang's basic data, filled from two server message shapes: league_lite_info for summaries
 * and league_info for full data with buildings. Building rows update buildSet and may override
 * level, keepMoney and maxMemberCount. isRival follows the global rival list, both when data is
 * set and whenever that list changes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
///  帮会基础属性
/// </summary>
[InstModel("conf_cli_gang", typeof(string))]
public class PlayerGangModel : ModelBase
{
    public int gangId;
    public long gangMoney;
    public string gangName;
    public string enounce;
    public int memberCount;
    public string headName;
    public string headUid;
    public int maxMemberCount;
    public int activityPoint;
    public int keepMoney;
    public PlayerGangBuildModelSet buildSet;
    public bool isSelfGang = false;
    public bool isRival = false;
    public string mapUid;
    void Awake()
    {
        // Recomputes isRival whenever the global rival list changes, and detaches in OnDestroy.
        SetService.gPlayerGangServenDragonRivalListModelSet.onDataChangeEvts += ChangeRival;
    }
    void OnDestroy()
    {
        SetService.gPlayerGangServenDragonRivalListModelSet.onDataChangeEvts -= ChangeRival;
    }
    public void SetElseUpdateGangData(game_s2c_league_info.request request)
    {
        SetElseUpdateGangData(request.league);
    }
    /// <summary>
    /// The lite form sets level and maxMemberCount straight from the message. It checks rival
    /// status by comparing each rival entry's GnagID with gangId written as text.
    /// </summary>
    public void SetElseUpdateGangData(league_lite_info data)
    {
        uid = data.guid;
        gangId = (int)data.id;
        gangName = data.name;
        enounce = data.enounce;
        memberCount = (int)data.member_count;
        headName = data.head_name;
        headUid = data.head_uid;
        mapUid = data.map_uid;
        maxMemberCount = (int)data.max_member_count;
        level = (int)data.level;
        var model=SetService .gPlayerGangServenDragonRivalListModelSet .FindModel(x => string.Equals(x.GnagID, gangId.ToString()));
        isRival=model!=null? true:false ;
    }
    void ChangeRival()
    {
        var model = SetService.gPlayerGangServenDragonRivalListModelSet.FindModel(x => string.Equals(x.GnagID, gangId.ToString()));
        isRival = model != null ? true : false;
        NotifyDatumChange();
    }
    /// <summary>
    /// The full form does not set level or maxMemberCount directly; they come from building rows
    /// instead. isRival is not recalculated here.
    /// </summary>
    public void SetElseUpdateGangData(league_info data)
    {
        uid = data.guid;
        gangId = (int)data.id;
        gangMoney = data.money;
        gangName = data.name;
        enounce = data.enounce;
        _SetBuildInfo(data.building_list);
        memberCount = (int)data.member_count;
        headName = data.head_name;
        headUid = data.head_uid;
        activityPoint = (int)data.active_point;
        mapUid = data.map_uid;
    }
    void _SetBuildInfo(List<league_building> list)
    {
        // A null list leaves buildSet untouched. Otherwise SaveBakeData runs before the rows and
        // OnDataSaved after them, bracketing the updates.
        if (list != null)
        {
            buildSet.SaveBakeData();
            for (int i = 0 ; i < list.Count; i++)
            {
                int  id = (int) list[i].building_id;
                var model = SetService.FindElseCreatePlayerGangBuildModel(buildSet, id, id);
                model.SetElseUpdateData(list[i]);
                // Building type 1 supplies level and keepMoney, and type 2 supplies
                // maxMemberCount. If several rows share a type, the last one wins.
                if (model.cfg != null && model.cfg.type.Equals(1))
                {
                    level = model.cfg.level;
                    keepMoney = model.cfg.keepMoney;
                }
                if (model.cfg != null && model.cfg.type.Equals(2))
                {
                    maxMemberCount = model.cfg.maxMember;
                }
            }
            buildSet.OnDataSaved();
            // Only the local gang raises the build-change event, and only when a handler is
            // attached.
            if (isSelfGang&&GangService .OnSelfGangBuildChangeEvt !=null )
            {
                GangService.OnSelfGangBuildChangeEvt();
            }
        }
    }
   
}

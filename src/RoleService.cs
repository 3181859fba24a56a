/*
 * Caches other roles by relation to the player's controlled actor, using three static lists:
 * friends, enemies and team. Role models live in SetService.gRoleModelSet. Create, find and remove
 * go through it, and RemoveRole and ClearRole also prune the lists. UpdateRelation re-files one
 * role into the matching list. The Get methods return filtered copies, so callers can modify them
 * without touching the cache.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Component = UnityEngine.Component;
using Object = UnityEngine.Object;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

public class RoleService : Singleton<RoleService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Only stored here and exposed through actorVisible; SetActorVisible is the only writer.
    /// </summary>
    private static bool mActorVisible = true;
    public static bool actorVisible{get{return mActorVisible;}}
    public static Transform debugParent;
    private static List<RoleModel> gFriends = new List<RoleModel>();
    private static List<RoleModel> gEnemies = new List<RoleModel>();
    private static List<RoleModel> gTeams = new List<RoleModel>();

    public void onUpdatedCfgLoaded()
    {
        //配置加载完成或更新之后会调这里
        SetService.gRoleModelSet.UseUidInitor();
        SetService.gRoleModelSet.modelPrefab = ResourcesService.Load("RolePrefab/Role", null);
        // Buffs are cleared whenever the set destroys a role model.
        SetService.gRoleModelSet.onDestroyModelEvts += delegate(RoleModel role)
        {
            role.ClearBuff();
        };
    }

    private void onReturnToLogin()
    {
        gFriends.Clear();
        gEnemies.Clear();
        gTeams.Clear();
    }

    public static RoleModel CreateRole(string uid, int cfgId = 0)
    {
        RoleModel rm = SetService.FindElseCreateRoleModel(uid, cfgId);
        return rm;
    }

    public static void RemoveRole(string uid)
    {
        // Pruning the relation lists by uid keeps them from holding a role after the set drops it.
        gFriends.RemoveAll(x => string.Equals(x.uid, uid));
        gEnemies.RemoveAll(x => string.Equals(x.uid, uid));
        gTeams.RemoveAll(x => string.Equals(x.uid, uid));
        SetService.gRoleModelSet.RemoveModel(uid);
    }

    public static RoleModel FindRole(string uid)
    {
        if (string.IsNullOrEmpty(uid)) return null;
        return SetService.gRoleModelSet.GetModel(uid);
    }

    public static List<RoleModel> FindRole(List<string> uids)
    {
        if (uids == null)
        {
            // A null input gives an empty list, not null, so callers can iterate directly.
            return new List<RoleModel>();
        }
        return SetService.gRoleModelSet.FindAllModel(x => uids.Contains(x.uid));
    }

    public static void ClearRole()
    {
        gFriends.Clear();
        gEnemies.Clear();
        gTeams.Clear();
        SetService.gRoleModelSet.ClearModel();
    }

    public static characterRelation CalRelation(RoleModel role)
    {
        // No zone object means no relation, so such roles land in no list.
        if (role == null || role.zoneObject == null) return characterRelation.nil;
        else return role.zoneObject.roleRelation;
    }

    public static void UpdateRelation(RoleModel role)
    {
        if (role == null) return;

        //有ZoneActor才是自己所属
        if (ZoneService.ctrlledActor == null) return;

        //是主角，不考虑
        if (ZoneService.ctrlledActor.role == role) return;

        //其他角色，根据关系处理
        gFriends.Remove(role);
        gEnemies.Remove(role);
        gTeams.Remove(role);

        switch (CalRelation(role))
        {
            case characterRelation.enemy:
                gEnemies.Add(role);
                break;
            case characterRelation.friend:
                gFriends.Add(role);
                break;
            case characterRelation.teammate:
            case characterRelation.friend_team:
                gTeams.Add(role);
                break;
        }
    }

    public static void SetActorVisible(bool value)
    {
        mActorVisible = value;
    }

    public static List<RoleModel> GetFriends()
    {
        List<RoleModel> l = new List<RoleModel>(gFriends);
        l.RemoveAll(x => x == null || x.mainActor == null);
        return l;
    }

    public static List<RoleModel> GetEnemies()
    {
        List<RoleModel> l = new List<RoleModel>(gEnemies);
        // Enemies also drop invincible roles. All three getters exclude roles without a main
        // actor.
        l.RemoveAll(x => x == null || x.mainActor == null || x.isInvincible);
        return l;
    }

    public static List<RoleModel> GetTeams()
    {
        List<RoleModel> l = new List<RoleModel>(gTeams);
        l.RemoveAll(x => x == null || x.mainActor == null);
        return l;
    }

    public static void ClearUnvalidRef()
    {
        // All three lists are pruned through CollectionsHelper.ClearUnvalidRefValue.
        CollectionsHelper.ClearUnvalidRefValue(gFriends);
        CollectionsHelper.ClearUnvalidRefValue(gEnemies);
        CollectionsHelper.ClearUnvalidRefValue(gTeams);
    }
}

/*
 * Tracks the local player's PK mode and protection mask, and works out how another character
 * relates to the player as enemy, friend or teammate. It also keeps a list of players who
 * attacked: AddAttacker adds them, UpdateHurtObj stamps hit times, and UpdateTick and the
 * repeating CheckAttacker drop entries once their time runs out. UpdateTick also refreshes
 * relations through ZoneObjectService. CalRoleRelation checks this list, so an attacker can count
 * as an enemy even in peaceful modes.
 */
using UnityEngine;
using System.Collections.Generic;

// 攻击者
public class AttackerModel
{
    // 角色实例
    public ZoneObject player;

    // 上次受击时间
    public float lastAttackTime;
}

public class PKModel : ModelBase
{
    //记录攻击者列表
    private List<AttackerModel> mAttacker = new List<AttackerModel>();

    public int pkMode
    {
        get;
        private set;
    }

    public PKModeModel pkModeModel
    {
        get;
        private set;
    }

    // 保护掩码->LayerMask
    public int protectMask
    {
        get;
        private set;
    }

    public bool gangProtect
    {
        get;
        private set;
    }

    #region inherit from UnityEngine.MonoBehaviour

    void Awake()
    {
        // CheckAttacker first runs after 5 seconds and then every second.
        InvokeRepeating("CheckAttacker", 5, 1);

        SetService.gActorModelSet.onDestroyModelEvts += onDestroyActorEvt;
    }

    void OnDestroy()
    {
        SetService.gActorModelSet.onDestroyModelEvts -= onDestroyActorEvt;
    }

    private void onDestroyActorEvt(ActorModel am)
    {
        // Removes entries whose player is null or is the destroyed actor.
        mAttacker.RemoveAll(x => x.player == null || x.player == am);
    }

    #endregion

    /// <summary>
    /// 检查攻击列表
    /// </summary>
    void CheckAttacker()
    {
        if (ConstantService.zoneObjectCfg == null)
        {
            return;
        }

        float coolTime = ConstantService.zoneObjectCfg.beatBackTime;
        // Drops attackers whose last hit is older than beatBackTime in unscaled time. For example,
        // with beatBackTime 10, a hit at 100 is dropped once unscaledTime passes 110.
        mAttacker.RemoveAll(x => x.player == null || Time.unscaledTime - x.lastAttackTime > coolTime);
    }

    /// <summary>
    /// 设置PK模式
    /// </summary>
    public void SetPKMode(int pkm, int pm)
    {
        pkMode = pkm;
        protectMask = pm;
        pkModeModel = SetService.gPKModeModelSet.GetModel(pkm);
        // Bit 0 of the mask turns on gang protection; for example, a mask of 5 has bit 0 set and a
        // mask of 4 does not.
        gangProtect = (1 & protectMask) != 0;
        NotifyDatumChange();
    }

    /// <summary>
    /// 计算玩家之间的关系
    /// </summary>
    public characterRelation CalRoleRelation(ZoneObject mainrole, ZoneObject other)
    {
        if (mainrole == null || other == null)
        {
            return characterRelation.nil;
        }

        // 不同阵营的都是敌人
        if (mainrole.camp != other.camp)
        {
            return characterRelation.enemy;
        }

        // 同阵营的放在这里计算
        characterRelation rv = characterRelation.nil;
        // 计算组队关系
        if (Singleton<GroupService>.instance.IsSelfGroupMember(other.uid))
        {
            // Relations are bit flags combined with |, so teammate can sit alongside friend or
            // enemy.
            rv |= characterRelation.teammate;
        }

        // 如果不是PK区，和除了组队关系以外的（之后判断）
        if (Singleton<MapService>.instance.CurMap != null && !Singleton<MapService>.instance.CurMap.isPk)
        {
            // Outside PK maps the PK mode is ignored: the result is friend, plus teammate when the
            // other is in the group.
            return characterRelation.friend | rv;
        }

        // 计算PK模式
        switch (pkMode)
        {
            case 1: // 和平模式
                rv |= characterRelation.friend;
                break;

            case 2: // 组队模式
                // In mode 2 the other is an enemy only if it is gray or its pkModel reports red.
                rv |= other.isGray || other.pkModel.isRed ? characterRelation.enemy : characterRelation.friend;
                break;

            case 3: // 善恶模式
                // Mode 3 and every unlisted mode give the same result.
                rv |= characterRelation.enemy;
                break;

            default:// 自由模式
                rv |= characterRelation.enemy;
                break;
        }

        // 反击模式
        if ((rv & characterRelation.friend) != 0)
        {
            // A friend who appears in the attacker list becomes an enemy instead. For example, in
            // mode 1 someone who attacked the player is returned as enemy.
            rv &= ~characterRelation.friend;
            rv |= mAttacker.Exists(x => x.player.uid == other.uid) ? characterRelation.enemy : characterRelation.friend;
        }

        // 最后修正一次敌友关系
        if ((rv & characterRelation.enemy) != 0)
        {
            // 如果有组队关系清空组队关系，直接显示为友好
            if ((rv & characterRelation.teammate) != 0)
            {
                // Teammate overrides enemy: the enemy bit is swapped for friend, and the teammate
                // bit stays.
                rv &= ~characterRelation.enemy;
                rv |= characterRelation.friend;
            }

            if (Singleton<GangService>.instance.isInGang && Singleton<GangService>.instance.HaveGangMember(other.uid) && gangProtect) // 有帮派保护判断 在帮派不是挑战模式和通缉状态则保护
            {
                // With gang protection on and the other in the player's gang, the other stays
                // friendly if its own mask has bit 0 set or its pkType is not 3.
                if ((1 & other.protectMask) != 0 || other.pkType != 3)
                {
                    rv &= ~characterRelation.enemy;
                    rv |= characterRelation.friend;
                }
            }
        }

        return rv;
    }

    public void AddAttacker(ZoneObject zo)
    {
        // Only player characters are tracked, and each uid at most once.
        if (zo == null || !zo.isPlayer)
        {
            return;
        }

        AttackerModel am = mAttacker.Find(x => x.player.uid == zo.uid);
        if (am == null)
        {
            am = new AttackerModel();
            am.player = zo;
            mAttacker.Add(am);
            // Only a new attacker triggers a relation refresh; a repeat does nothing, and no hit
            // time is set here.
            ZoneObjectService.UpdateRelation(zo);
        }
    }

    /// <summary>
    /// 更新被击者
    /// </summary>
    public void UpdateHurtObj(ZoneObject zo)
    {
        // Only players already in the list are updated; anyone else is ignored.
        if (zo == null || !zo.isPlayer || mAttacker.Count <= 0)
        {
            return;
        }

        for (int i = 0, max = mAttacker.Count; i < max; i++ )
        {
            if (mAttacker[i].player.uid == zo.uid)
            {
                // Stamps the hit with unscaled time and reschedules UpdateTick.
                mAttacker[i].lastAttackTime = Time.unscaledTime;
                UpdateTick();

                return;
            }
        }
    }

    void UpdateTick()
    {
        // Cancels the pending run so that only one UpdateTick is ever scheduled.
        CancelInvoke("UpdateTick");
        // Entries whose last hit is at least FMA_ATTACK_RECOVERY_TIME old are removed, and each
        // one's relation is refreshed.
        var list = mAttacker.FindAll(x => Time.unscaledTime - x.lastAttackTime >= Formula.FMA_ATTACK_RECOVERY_TIME);
        for (int i = 0, max = list == null ? 0 : list.Count; i < max; i++)
        {
            mAttacker.Remove(list[i]);
            ZoneObjectService.UpdateRelation(list[i].player);
        }

        if (mAttacker.Count <= 0)
        {
            return;
        }

        // Sorting oldest hit first lets the next run be timed for the earliest expiry.
        mAttacker.Sort((x, y) =>
        {
            return x.lastAttackTime.CompareTo(y.lastAttackTime);
        });

        // The delay is the recovery time minus the age of the oldest hit. For example, with a
        // recovery time of 10, a time now of 103 and an oldest hit at 100, the delay is 7, so the
        // next run is at 110.
        Invoke("UpdateTick", Formula.FMA_ATTACK_RECOVERY_TIME - Time.unscaledTime + mAttacker[0].lastAttackTime);
    } 
}

/*
 * Drives a dropped item in the zone. Each view update places the drop at its 2D position, resolves
 * the owning actor and the pick skill, and requests a pooled body prefab; when the body arrives,
 * the skill performance starts. A pickup can come automatically after the skill's sing time or
 * through PickUp. It reports the item to the package and the UI, then plays a floor performance
 * toward the owner and removes the drop. Animation and particle callbacks use the drop as sender
 * and the owner's bones as target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

[InstModel("", typeof(string), true)]
public class DropItemViewModel : ViewModelBase, IAnimEventAdapter, IParticlesAdapter
{
    public string prefabName;
    public UnityEngine.Transform bodyMid;
    public UnityEngine.Transform bodyHead;
    public SkillModelSet skills;

    private string mCurrBodyPrefab;
    private string mCurrBodyFullPrefab;
    private ResInstance mCurrBodyInst;
    private DropItemViewBodyAdapter mBody;
    private SkillModel mSkill;
    private ActorModel mOwner;

    /// <summary>
    /// Method name passed to Invoke, which resolves it by string, so it must match DoAutoPickUp
    /// exactly.
    /// </summary>
    private const string cDoAutoPickUp = "DoAutoPickUp";

    public PlayerDropModel playerDropModel
    {
        get { return liteDatumAs<PlayerDropModel>(); }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gPlayerDropModelSet.RemoveModel(uid);
        Singleton<HUDService>.instance.CloseDropItemName(this);
        // The pooled body is reset to standing and its datum cleared before its instance is
        // recycled, so a reused body starts clean.
        if (mBody != null) 
        {
            mBody.body.animState.Stand();
            mBody.liteDatum = null;
        }
        if (mCurrBodyInst != null) 
        {
            mCurrBodyInst.Recycle(true, true);
        }
    }

    protected override void DoUpdateView()
    {
        var datum = playerDropModel;
        if (datum == null) 
        {
            Debug.Log("DropItem datum is null!");
            return;
        }
        var pos = ZoneService.Adjust2DPosition(datum.pos);
        transform.position = pos;
        SetOwner(datum.belongGuid);
        // SetSkill runs before UpdateSelf so the body callback's UseSkill and AutoPickUp see this
        // drop's skill; an item without item data gets skill id 0.
        int skillId = datum.item != null && datum.item.item != null ? datum.item.item.pickSkill : 0;
        SetSkill(skillId);
        UpdateSelf();
    }

    private void UpdateSelf()
    {
        var datum = playerDropModel;
        if (datum == null) 
        {
            Debug.Log("DropItem datum is null!");
            return;
        }
        var pfn = datum.prefabName;
        // Falls back to the serialized prefabName when the datum names no prefab; when both are
        // empty no body is requested.
        pfn = string.IsNullOrEmpty(pfn) ? prefabName : pfn;
        if (!string.IsNullOrEmpty(pfn)) {
            ChangeBody(pfn, true);
        }
        if (datum.autoPick) {
            AutoPickUp();
        }
    }

    private void DoAutoPickUp()
    {
        PickUp(null);
    }

    private void SetBody(DropItemViewBodyAdapter value)
    {
        mBody = value;
        if (mBody == null) return;
        mBody.datum = this;
        mBody.transform.parent = transform;
        mBody.transform.localPosition = Vector3.zero;
        mBody.transform.localRotation = Quaternion.identity;
        // Scales uniformly by the config value, e.g. scale 1.5 gives localScale (1.5, 1.5, 1.5).
        mBody.transform.localScale = Vector3.one * mBody.body.bodyPrefab.cfg.scale;
        Layer.SetLayer(gameObject, gameObject.layer, true);
        mBody.SetActionEnable(true);
    }

    private void UseSkill()
    {
        // Does nothing until both a skill and a loaded body exist; the ChangeBody callback calls
        // this again once the body arrives.
        bool ok = mSkill != null && mBody != null && mBody.body != null && mBody.body.bodyPrefab != null;
        if (!ok) return;
        mBody.body.animState.Performance(mSkill);
    }

    private void RemoveSelf()
    {
        ZoneObjectService.RemoveDrop(uid);
        ZoneService.RemoveDropItem(uid);
    }

    public void SetOwner(string uid)
    {
        if (string.IsNullOrEmpty(uid)) return;
        // An empty uid keeps the current owner and the same uid skips the lookup, so PickUp(null)
        // leaves the owner set from the datum.
        if (mOwner != null && mOwner.uid.Equals(uid)) return;
        mOwner = ZoneService.FindActor(uid);
    }

    public void SetSkill(int skillId)
    {
        mSkill = SetService.FindElseCreateSkillModel(skills, skillId, skillId);
    }

    public void ChangeBody(string prefabName, bool imm = true)
    {//imm立即切换
        if (string.IsNullOrEmpty(prefabName)) return;
        mCurrBodyPrefab = prefabName;
        mCurrBodyFullPrefab = "Config/JsonCfg/Actor/" + prefabName;
        PoolService.RequestDropItemBodyAsync(mCurrBodyFullPrefab, this, (inst) => {
            if (inst == null) return;//若已被回收
            // The request is async: if ChangeBody was called again meanwhile, e.g. A then B, the
            // callback for A no longer matches the latest path and its instance is recycled.
            if (!inst.pool.prefabName.Equals(mCurrBodyFullPrefab))
            {//若预期prefab已经经过修改
                inst.Recycle(true, true);
                return;
            }
            // The old body stays until a matching replacement arrives, and only then is recycled.
            if (mCurrBodyInst != null)
            {//回收当前的body
                mCurrBodyInst.Recycle(true, true);
            }
            if (inst != null) {
                mCurrBodyInst = inst;
                SetBody(inst.GetComponent<DropItemViewBodyAdapter>());
                mCurrBodyInst.SetActive(true);
                QualityService.ResInstSpawned(inst);
                UseSkill();
            } else {
                SetBody(null);
            }
        });
    }

    public void Drop(float time, float minDis, float maxDis)
    {
        // 经过测试手机客户端没有固定随机数种子,
        // 会导致多设备上掉落分布与服务器上不一致,
        // 改为以服务器提供的目标坐标为准.
        var dir = UnityEngine.Random.insideUnitSphere;
        dir.y = 0;
        dir.Normalize();
        var target = playerDropModel.targetPos;
        var tweener = transform.DOMove(target, time);
        tweener.SetEase(Ease.Linear);
    }

    public void AutoPickUp()
    {
        if (mSkill != null) {
            // Delays the pickup by the skill's sing time; without a skill it happens at once.
            Invoke(cDoAutoPickUp, mSkill.singTime);
        } else {
            DoAutoPickUp();
        }
    }

    public void PickUp(string targetUid)
    {
        // Cancels any pending DoAutoPickUp or RemoveSelf invocation so they do not run again after
        // this pickup.
        CancelInvoke();
        SetOwner(targetUid);
        if (this.playerDropModel != null) {
            var item = PackageService.GetItem(this.playerDropModel.uid);
            PlayerEquipmentModel equip = item as PlayerEquipmentModel;
            // Equipment shows the hint only when the operation check passes; any other item runs
            // the check, ignores its result and always shows the hint.
            if (equip != null)
            {
                if (Singleton<PackageService>.instance.UpdateItemOperationCheck(equip))
                {
                    UIDefWinService.ShowPopHintByItemInfo(this.playerDropModel.item);
                }
            }
            else
            {
                Singleton<PackageService>.instance.UpdateItemOperationCheck(item);
                UIDefWinService.ShowPopHintByItemInfo(this.playerDropModel.item);
            }
            if (item != null && item.type != PropKind.LEVEL_UP) {// 不是经验道具才添加.
                GetItemAnimationWin.AddItem(item);// 添加道具.
            }
        }
        // Without an owner, skill or body there is nothing to perform, so the drop is removed
        // immediately.
        if (mOwner == null || mSkill == null || mBody == null
            || mBody.body == null)
        {
            RemoveSelf();
            return;
        }
        var roles = new List<RoleModel>();
        var poss = new List<Vector3>();
        roles.Add(mOwner.role);
        poss.Add(mOwner.position);
        // The owner is the single target, so the floor performance is aimed at the owner's
        // position; removal follows three seconds later.
        mSkill.SetTarget(roles, poss);
        mBody.body.animState.FloorPerformance(mSkill);
        Invoke("RemoveSelf", 3);
    }

    // 父类===============================================
    public ModelBase GetParentModelBase()
    {
        return this;
    }

    public UnityEngine.Vector3 GetParentPosition()
    {
        // Returns a neutral value when this compares equal to null, which Unity's equality does
        // for a destroyed object.
        if (this == null) return Vector3.zero;
        return transform.position;
    }

    public UnityEngine.Quaternion GetParentRotation()
    {
        if (this == null) return Quaternion.identity;
        return transform.rotation;
    }
    
    public void LaunchParticles(ParticlesViewModel pv)
    {
        if (this == null) return;
        // Without an owner the particle has no destination, so the drop removes itself instead of
        // launching.
        if (mOwner == null)
        {
            RemoveSelf();
            return;
        }
        pv.Follow(this, mOwner.bodyMid);
    }

    public BodyViewModel GetTargetBodyView()
    {
        return null;
    }

    public Transform GetSenderTarget(string bone)
    {
        if (this == null) return null;
        return transform;
    }

    public Transform GetTargetTarget(string bone)
    {
        if (this == null) return null;
        if (mOwner != null) 
        {
            return mOwner.GetBoneTransform(bone);
        }
        return null;
    }

    public GameObject GetTargetBody()
    {
        if (this == null) return null;
        if (mOwner != null)
        {
            return mOwner.bodyAdapter.gameObject;
        }
        return null;
    }

    public void TurnToTarget(Vector3 target)
    {
    }
    // ====================================================

    public void Hited(PerformanceBaseModel pbm, int hitType, float hitDelay)
    {
        if (mOwner != null) {
            // Hit types of zero or less map to damage type 1, e.g. 0 gives 1 and 3 stays 3; the
            // damage goes to the owner, and nothing happens without one.
            int damageIdx = hitType <= 0 ? 1 : hitType;
            var damageModel = SetService.FindElseCreateDamageTypeModel(damageIdx, damageIdx);
            if (damageModel != null) {
                damageModel.BeHurt(mOwner, null);
            }
        }
    }
}

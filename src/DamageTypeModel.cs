/*
 * Config row for a damage type, read from a CSV table. When the config loads, up to three bone and
 * prefab pairs are collected, skipping any pair whose prefab name is empty. BeHurt then spawns one
 * pooled particle effect per pair at that bone on the hit actor. Each effect takes the actor's
 * layer and, when the attacker is known, faces away from the actor toward the attacker on the
 * horizontal plane.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_damage_damage_type")]
public class DamageTypeModel : ModelBase
{
    [ModelField("bind_bone_0")]
    public string bindBone0;
    [ModelField("damage_prefab0")]
    public string damagePrefab0;
    [ModelField("bind_bone_1")]
    public string bindBone1;
    [ModelField("damage_prefab1")]
    public string damagePrefab1;
    [ModelField("bind_bone_2")]
    public string bindBone2;
    [ModelField("damage_prefab2")]
    public string damagePrefab2;

    /// <summary>
    /// Filled only by DoCfgLoaded; holds from zero to three entries, in slot order.
    /// </summary>
    private List<DamageModel> mDamagePrefabs = new List<DamageModel>();

    /// <summary>
    /// A null or empty prefab skips the slot; the bone name is stored as given, even if empty.
    /// </summary>
    private void AddDamagePrefab(string bone, string prefab)
    {
        if (!string.IsNullOrEmpty(prefab))
        {
            DamageModel damageModel = new DamageModel();
            damageModel.bindBone = bone;
            damageModel.damagePrefab = prefab;
            mDamagePrefabs.Add(damageModel);
        }
    }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        AddDamagePrefab(bindBone0, damagePrefab0);
        AddDamagePrefab(bindBone1, damagePrefab1);
        AddDamagePrefab(bindBone2, damagePrefab2);
    }
    /// <summary>
    /// A null cmd or unknown sender still spawns the effects, but leaves their pooled rotation
    /// unchanged.
    /// </summary>
    public void BeHurt(ActorModel actor, AttackedCmd cmd)
    {
        if (actor == null)
        {
            return;
        }

        for(int i = 0, len = mDamagePrefabs.Count; i < len; i ++)
        {
            DamageModel damageModel = mDamagePrefabs[i];
            ResInstance inst = PoolService.RequestParticles(damageModel.damagePrefab, actor);
            if(inst != null)
            {
                // The effect is placed at the bone's world position at spawn time and is not given
                // a parent.
                inst.Bind(null, actor.GetBoneTransform(damageModel.bindBone).position);
                inst.SetLayer(actor.gameObject.layer);
                inst.SetActive(true);
                QualityService.ResInstSpawned(inst);
                
                if(cmd != null && cmd.sender != null && cmd.sender.mainActor != null)
                {
                    Vector3 dir = cmd.sender.mainActor.position - actor.position;
                    dir.y = 0;
                    // The zero check avoids calling LookRotation with a zero vector when the
                    // attacker stands directly above or on top of the actor.
                    if(dir != Vector3.zero)
                    {
                        inst.transform.rotation = Quaternion.LookRotation(dir);
                    }
                }
            }
        }
    }

    class DamageModel
    {
        public string bindBone;
        public string damagePrefab;
    }
}

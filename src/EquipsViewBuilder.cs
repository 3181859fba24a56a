/*
 * Builds an actor's visual from a list of equip models. Each equip yields instCount EquipInst
 * entries in mLoadingInst. An entry either reuses a live instance with the same key or loads a new
 * one, immediately or asynchronously. Once every pending entry is loaded, UpdateLoaded swaps the
 * batch into mInsts, takes the root equip's body as rootBody, attaches the other instances to its
 * bones, and recycles old entries that were not reused. BuildEquips skips the rebuild when the
 * cfgIds match the live or pending set, and then only refreshes the equip models. Async results
 * whose batch has been replaced are recycled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EquipsViewBuilder : ActorViewBaseBuilder
{
    /// <summary>
    /// One instance slot for one equip. container names the batch it belongs to, so results for a
    /// replaced batch can be detected.
    /// </summary>
    private class EquipInst : LiteModelBase
    {
        public EquipsViewBuilder builder;
        public EquipModel equip;
        public List<EquipInst> container;

        public int cfgId;
        public string key;
        public int index;
        public bool isReused = false;
        public bool isNew;
        public bool loaded;
        public ResInstance inst;
        public ActorBodyAdapter bodyAdapter;
        public EquipEffectLv equipEffect;

        /// <summary>
        /// The equip actually being loaded, which may be a defEquip fallback rather than equip.
        /// </summary>
        private EquipModel mReallyEquip;

        void OnResLoaded(ResInstance inst)
        {
            // Results arriving after the builder became invalid, or after the batch was replaced,
            // are recycled. loaded is still set to true.
            if (!builder.valid || builder.mLoadingInst != container)
            {
                // recycled.
                loaded = true;
                if (inst != null)
                    inst.Recycle();
                return;
            }
            // A missing or invalid resource falls back to defEquip and reloads asynchronously.
            // This chains for as long as each fallback has its own defEquip.
            if ((inst == null || !inst.isValidRes) && mReallyEquip != null && mReallyEquip.defEquip != null)
            {
                if (inst != null)
                    inst.Recycle();
                Debug.Log("Trying to load def equip!");
                LoadInst(mReallyEquip.defEquip, false);
                return;
            }
            loaded = true;
            this.inst = inst;
            // Each completion re-checks the whole batch, so only the last one to finish triggers
            // the swap.
            builder.UpdateLoaded();
        }

        void LoadInst(EquipModel equip, bool imm)
        {
            mReallyEquip = equip;
            if (imm)
            {
                ResInstance inst = null;
                // Prefab equips come from the origin-actor pool. Other equips are built from their
                // cfg and model paths.
                if (equip.reallyIsPrefab)
                {
                    inst = PoolService.RequestOriginActor(equip.reallyModelPath, builder.actor);
                }
                else
                {
                    inst = PoolService.RequestActorBody(equip.reallyCfgPath,
                        equip.reallyModelPath, builder.actor);
                }
                this.inst = inst;
                loaded = true;
                // The synchronous path falls back to defEquip the same way, also synchronously.
                if ((inst == null || !inst.isValidRes) && mReallyEquip != null && mReallyEquip.defEquip != null)
                {
                    if (inst != null)
                        inst.Recycle();
                    Debug.Log("Trying to load def equip!");
                    LoadInst(mReallyEquip.defEquip, imm);
                }
            }
            else
            {
                loaded = false;
                if (equip.reallyIsPrefab)
                {
                    PoolService.RequestOriginActorAsync(equip.reallyModelPath, builder.actor, OnResLoaded);
                }
                else
                {
                    PoolService.RequestActorBodyAsync(equip.reallyCfgPath,
                       equip.reallyModelPath, builder.actor, OnResLoaded);
                }
            }
        }

        public void LoadInst(bool imm)
        {
            LoadInst(equip, imm);
        }

        /// <summary>
        /// Recycles only instances this entry loaded itself. A reused instance is still held by the
        /// old entry it came from.
        /// </summary>
        public void RecycleManual()
        {
            if (isNew && inst != null)
            {
                inst.Recycle();
            }
        }

        /// <summary>
        /// Binds the instance, its body adapter and its effect to the builder's actor. Must run
        /// after loading, since it reads inst.
        /// </summary>
        public void StartUsing()
        {
            bodyAdapter = inst != null ? inst.GetComponent<ActorBodyAdapter>() : null;
            equipEffect = inst != null ? inst.effectLv : null;
            if(equipEffect!=null)
            {
                equipEffect.SetResInst(inst);
                equipEffect.datum = equip;
            }
            if (inst != null)
                inst.datum = builder.actor;
            if (bodyAdapter != null)
            {
                bodyAdapter.datum = builder.actor;
                if (bodyAdapter.bodyView != null)
                    bodyAdapter.bodyView.datum = builder.actor;
            }
        }

        public void UpdateEquipModel(EquipModel value)
        {
            equip = value;
            if (equipEffect != null)
                equipEffect.datum = equip;
        }

        /// <summary>
        /// Only clears the datum links. Returning the instance to its pool is done by the builder's
        /// RecycleInst.
        /// </summary>
        public void Recycled()
        {
            if (bodyAdapter != null)
                bodyAdapter.datum = null;
            if (equipEffect != null)
                equipEffect.datum = null;
        }

        public void UpdateParticlesToUI(int queue, int sortingOrder)
        {
            if (inst != null)
            {
                inst.UpdateUIRenerQueue(queue, sortingOrder);
            }
            if (bodyAdapter != null && bodyAdapter.bodyView != null)
            {
                bodyAdapter.bodyView.animEvent.UpdateToUI(queue, sortingOrder);
            }
        }
    }

    /// <summary>
    /// The pending batch. It is replaced on each rebuild, and set to null once swapped in or when
    /// the live set already matches.
    /// </summary>
    private List<EquipInst> mLoadingInst = new List<EquipInst>();
    private List<EquipInst> mInsts = new List<EquipInst>();

    public List<EquipModel> equips { get; private set; }

    public bool needRes
    {
        get { return equips != null && equips.Count > 0; }
    }

    private void RecycleEquipInst(EquipInst inst)
    {
        if (inst == null)
            return;
        inst.Recycled();
        RecycleInst(inst.inst);
    }

    void UpdateLoaded()
    {
        // If any entry is still loading, the swap waits for that entry's callback. An empty batch
        // swaps in at once.
        if (mLoadingInst.Exists(x => !x.loaded))
            return;
        var oldInsts = mInsts;
        // The finally block recycles old entries even if setup throws, except entries whose
        // instances the new batch reused.
        try
        {
            mInsts = mLoadingInst;
            mLoadingInst = null;
            if (mInsts != null)
            {
                for (int i = 0, count = mInsts.Count; i < count; ++i)
                {
                    mInsts[i].StartUsing();
                }
            }
            // The root is the first entry whose equip is flagged isRoot and that has an instance.
            // Every other instance is treated as a sub instance.
            var rootEI = mInsts.Find(x => x.equip.isRoot && x.inst != null);
            var otherInsts = new List<EquipInst>(mInsts);
            otherInsts.RemoveAll(x => x.inst == null);
            otherInsts.Remove(rootEI);

            rootInst = rootEI != null ? rootEI.inst : null;
            rootBody = rootEI != null ? rootEI.bodyAdapter : null;

            if (rootBody != null && rootInst != null)
            {
                rootBody.datum = this.actor;
                if (rootBody.bodyView != null)
                    rootBody.bodyView.datum = this.actor;
                rootInst.SetActive(true);
            }
            var allInst = new List<ResInstance>();
            for (int i = 0, count = mInsts.Count; i < count; ++i)
            {
                var item = mInsts[i].inst;
                if (item != null)
                    allInst.Add(item);
            }
            this.allInst = allInst;

            // create sub weapon instance.
            if (rootBody != null && rootBody.bodyView != null && otherInsts.Count > 0)
            {
                for (int i = 0, count = otherInsts.Count; i < count; ++i)
                {
                    var ei = otherInsts[i];
                    if (ei.bodyAdapter != null)
                        ei.bodyAdapter.SetBodyType(BodyViewModel.BodyType.weapon);
                    var boneName = ei.equip.GetParentBone(ei.index);
                    if (!string.IsNullOrEmpty(boneName))
                        rootBody.bodyView.AddSubInst(ei.inst, boneName, true);
                    ei.inst.SetActive(true);
                }
            }

            UpdateLayer();

            NotifyDatumChange();
        }
        finally
        {
            if (oldInsts != null)
            {
                // Entries marked isReused gave their instance to a new entry, so recycling them
                // would remove an instance still in use.
                var recyList = oldInsts.FindAll(x => !x.isReused);
                for (int i = 0, count = recyList.Count; i < count; ++i)
                {
                    RecycleEquipInst(recyList[i]);
                }
            }
        }
    }

    /// <summary>
    /// For instCount 2, this adds two entries with index 0 and index 1.
    /// </summary>
    void RequestEquip(EquipModel ev, bool imm)
    {
        if (ev == null)
            return;
        for (int i = 0, count = ev.instCount; i < count; ++i)
        {
            var ei = new EquipInst();
            mLoadingInst.Add(ei);

            ei.builder = this;
            ei.equip = ev;
            ei.container = mLoadingInst;
            ei.cfgId = ev.cfgId;
            ei.key = ev.equipKey;
            ei.index = i;
            // 复用

            var usedInst = mInsts != null ? mInsts.Find(x => string.Equals(ev.equipKey, x.key, StringComparison.OrdinalIgnoreCase) && !x.isReused) : null;
            if (usedInst != null)
            {
                usedInst.isReused = true;
                ei.isNew = false;
                ei.loaded = true;
                ei.inst = usedInst.inst;
            }
            else
            {
                ei.isNew = true;
                ei.loaded = false;
                ei.LoadInst(imm);
            }
        }
    }

    /// <summary>
    /// Checks without regard to order that the counts match and that every equip's cfgId appears
    /// among the entries. Duplicate cfgIds are not counted separately.
    /// </summary>
    bool CheckSame(List<EquipModel> eqs, List<EquipInst> eqis)
    {
        if (eqis == null || eqs.Count != eqis.Count)
            return false;
        for (int i = 0, count = eqs.Count; i < count; ++i)
        {
            if (!eqis.Exists(x => x.cfgId == eqs[i].cfgId))
                return false;
        }
        return true;
    }

    void UpdateInstEquip(List<EquipModel> eqs, List<EquipInst> eqis)
    {
        if (eqis == null)
            return;
        for (int i = 0, count = eqs.Count; i < count; ++i)
        {
            var item = eqs[i];
            var ei = eqis.Find(x => x.cfgId == item.cfgId);
            if (ei != null)
            {
                ei.UpdateEquipModel(item);
            }
        }
    }

    bool CheckSame(List<EquipModel> eqs)
    {
        // Matches the live set: refresh the models, recycle what the pending batch loaded, and
        // drop that batch.
        if (CheckSame(eqs, mInsts))
        {
            UpdateInstEquip(eqs, mInsts);
            if (mLoadingInst != null)
            {
                for (int i = 0, count = mLoadingInst.Count; i < count; ++i)
                    mLoadingInst[i].RecycleManual();
            }
            mLoadingInst = null;
            return true;
        }
        // Matches the pending batch: let it finish, refreshing the models in both lists.
        if (CheckSame(eqs, mLoadingInst))
        {
            UpdateInstEquip(eqs, mInsts);
            UpdateInstEquip(eqs, mLoadingInst);
            return true;
        }
        return false;
    }

    public void BuildEquips(List<EquipModel> eqs, bool imm)
    {
        if (eqs == null || eqs.Count == 0)
        {
            Clear();
            return;
        }
        if (CheckSame(eqs))
            return;
        equips = eqs;
        // Clears the reuse marks so the new batch can claim any live instance again.
        if (mInsts != null)
        {
            for (int i = 0, count = mInsts.Count; i < count; ++i)
            {
                mInsts[i].isReused = false;
            }
        }
        // Discards the previous pending batch. Its outstanding callbacks will no longer match
        // mLoadingInst and will recycle their results.
        if (mLoadingInst != null)
        {
            for (int i = 0, count = mLoadingInst.Count; i < count; ++i)
            {
                mLoadingInst[i].RecycleManual();
            }
        }
        mLoadingInst = new List<EquipInst>();
        for (int i = 0, count = equips.Count; i < count; ++i)
        {
            RequestEquip(equips[i], imm);
        }
        // Called here so that a batch that is fully reused, or was loaded synchronously, swaps in
        // at once.
        UpdateLoaded();
    }

    void RecycleEquips(List<EquipInst> eis)
    {
        if (eis == null)
            return;
        for (int i = 0, count = eis.Count; i < count; ++i)
        {
            var inst = eis[i];
            if (inst != null)
                RecycleEquipInst(inst);
        }
    }

    public override void Recycle()
    {
        // Recycles only the newly loaded pending entries. Reused entries share instances with
        // mInsts, which are recycled next.
        RecycleEquips(mLoadingInst != null ? mLoadingInst.FindAll(x => x.isNew) : null);
        RecycleEquips(mInsts);
        equips = null;
        mInsts = null;
        mLoadingInst = null;
        base.Recycle();
    }

    public override void Clear()
    {
        Recycle();
        base.Clear();
    }

    public override void UpdateParticlesToUI(int queue, int sortingOrder)
    {
        if (mInsts != null)
        {
            for (int i = 0, count = mInsts.Count; i < count; ++i)
            {
                mInsts[i].UpdateParticlesToUI(queue, sortingOrder);
            }
        }
    }
}

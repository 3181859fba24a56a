/// <summary>
/// Builds an actor view from one prefab under Config/JsonCfg/Actor, loaded through the pool either
/// synchronously or asynchronously. currPrefabPath holds the latest requested path. The load
/// callback installs the instance as rootInst and rootBody only if the builder is still valid and
/// the loaded prefab still matches that path. Once a result is installed, the previous root is
/// recycled.
/// </summary>
public class SingleViewBuilder : ActorViewBaseBuilder
{
    public string currPrefabPath { get; private set; }

    public bool needRes
    {
        get { return !string.IsNullOrEmpty(currPrefabPath); }
    }

    string FullPrefab(string prefabPath)
    {
        return string.Format("Config/JsonCfg/Actor/{0}", prefabPath);
    }

    void OnResLoaded(ResInstance inst)
    {
        if (!valid)
        {
            if (inst != null)
                inst.Recycle();
            return;
        }
        var fulPrefab = FullPrefab(currPrefabPath);
        // A late async result for an earlier path is recycled, so switching quickly from one path
        // to another never shows the first.
        if (inst != null && !string.Equals(fulPrefab, inst.pool.prefabName, System.StringComparison.OrdinalIgnoreCase))
        {
            inst.Recycle();
            return;
        }
        var oldInst = rootInst;
        try
        {
            rootInst = inst;
            rootBody = rootInst != null ? rootInst.GetComponent<ActorBodyAdapter>() : null;
            allInst = new System.Collections.Generic.List<ResInstance>();
            if (rootInst != null)
                allInst.Add(rootInst);
            if (rootBody != null)
            {
                rootBody.datum = this.actor;
                rootBody.bodyView.datum = this.actor;
                UpdateLayer();
                // actor datum must be set before.
                rootInst.SetActive(true);
            }

            NotifyDatumChange();
        }
        finally
        {
            // Runs in finally so the old root returns to the pool even if binding throws.
            RecycleInst(oldInst);
        }
    }

    public void BuildSingleView(string prefabPath, bool imm)
    {
        // A repeated path, including null twice, does nothing. A null or empty path clears the
        // view.
        if (string.Equals(prefabPath, currPrefabPath))
            return;
        currPrefabPath = prefabPath;
        if (string.IsNullOrEmpty(currPrefabPath))
        {
            Clear();
        }
        else
        {
            var fulPrefab = FullPrefab(prefabPath);
            if (imm)
            {
                // A synchronous load passes its result straight into the same callback.
                var inst = PoolService.RequestActorBody(fulPrefab, null, this.actor);
                OnResLoaded(inst);
            }
            else
            {
                PoolService.RequestActorBodyAsync(fulPrefab, null, this.actor, OnResLoaded);
            }
        }
    }

    public override void Recycle()
    {
        RecycleInst(rootInst);
        base.Recycle();
    }

    public override void Clear()
    {
        Recycle();
        currPrefabPath = null;
        base.Clear();
    }

    public override void UpdateParticlesToUI(int queue, int sortingOrder)
    {
        if (rootInst != null)
        {
            rootInst.UpdateUIRenerQueue(queue, sortingOrder);
        }
        if (rootBody != null && rootBody.bodyView != null)
        {
            rootBody.bodyView.animEvent.UpdateToUI(queue, sortingOrder);
        }
    }
}

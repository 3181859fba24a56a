/*
 * While the buff is active, a material loaded by path through PoolService is added to the actor's
 * resource instances for the chosen parts (body, weapon, mount), and undo removes it. The material
 * is requested once and cached in mMat, so a repeat execute reuses it. mInsts records exactly
 * which instances got it, so RemoveMat strips it from the same ones.
 */
using System.Collections.Generic;
using UnityEngine;

[JsonModel("buff_material_cmd")]
public class BuffMaterialCmd : BuffBaseCmd
{
    [ModelField("res_path")]
    public string resPath;

    [ModelField("body")]
    public bool body = true;

    [ModelField("weapon")]
    public bool weapon = true;

    [ModelField("mount")]
    public bool mount = false;

    private Material mMat;
    private List<ResInstance> mInsts = new List<ResInstance>();


    public BuffMaterialCmd()
        : base()
    {

    }

    private void AddMat()
    {
        if (mMat == null)
        {
            return;
        }
        mInsts.Clear();
        // The cleared list is replaced by the one GetResInst returns; null entries in it are
        // skipped below.
        mInsts = actor.bodyView.GetResInst(body, weapon, mount);
        for (int i = 0, max = mInsts.Count; i < max; ++i)
        {
            ResInstance inst = mInsts[i];
            if (inst == null)
            {
                continue;
            }
            inst.AddMaterial(mMat);
        }
    }

    private void RemoveMat()
    {
        for (int i = 0, max = mInsts.Count; i < max; ++i)
        {
            ResInstance inst = mInsts[i];
            if (inst == null)
            {
                continue;
            }
            inst.RemoveMaterial(mMat);
        }
        mInsts.Clear();
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        if (!valid)
        {
            return;
        }

        if(mMat == null)
        {
            // If no pool comes back, nothing is added and mMat stays null, so the next execute
            // tries the request again.
            ResPool pool = PoolService.RequestMaterial(resPath);
            if (pool != null)
            {
                mMat = pool.asMaterialAsset;
                AddMat();
            }
        }
        else
        {
            AddMat();
        }
    }

    protected override void DoUnexecute()
    {
        if (valid)
        {
            RemoveMat();
        }
        base.DoUnexecute();
    }
}

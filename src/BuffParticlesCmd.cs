/*
 * While the buff is active, a pooled particle effect is spawned on the actor, attached to a named
 * bone or to the body view, and optionally scaled to the body. Loading is asynchronous, so the
 * callback checks again that the command is still executed and the body still valid before keeping
 * the instance. A late or unwanted instance is recycled and destroyed instead. Undo returns the
 * current instance to the pool for reuse.
 */
using UnityEngine;

[JsonModel("buff_particles_cmd")]
public class BuffParticlesCmd : BuffBaseCmd
{
    [ModelField("res_path")]
    public string resPath;

    [ModelField("body_bone")]
    public string bodyBone;

    [ModelField("adjust_size")]
    public bool adjustSize;

    [ModelField("recyle_when_disable")]
    public bool recyleWhenDisable;

    [ModelField("show_strict")]
    public bool showStrict;

    private ResInstance mRes;


    public BuffParticlesCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (actor == null)
        {
            return;
        }

        // Unless showStrict is set, an invisible actor gets no effect.
        if (!showStrict && !actor.visible)
        {
            return;
        }

        // A valid body is required only when attaching to a bone or matching the body's scale.
        bool needBody = !string.IsNullOrEmpty(bodyBone) || adjustSize;

        if (needBody && !valid)
        {
            return;
        }
        
        PoolService.RequestParticlesAsync(resPath, actor, (inst) =>
        {
            bool joinCond = executed && (!needBody || valid);
            if (!joinCond)
            {
                if (inst != null)
                {
                    inst.Recycle(true, true);   //不仅回收, 还要销毁(因为可能下载的资源没有ResPool挂载)
                }
                return;
            }
            // An instance from an earlier execute is destroyed before the new one takes its place.
            if (mRes != null)
            {
                mRes.Recycle(true, true);
                mRes = null;
            }

            mRes = inst;
            if (mRes != null)
            {
                Transform host = actor.bodyView.transform;
                if (!string.IsNullOrEmpty(bodyBone) && actor.bodyAdapter != null)
                {
                    host = actor.bodyAdapter.GetBoneTransform(bodyBone);
                }
                mRes.Bind(host);
                if (adjustSize && actor.bodyAdapter != null)
                {
                    // The body's world scale becomes the effect's local scale; for example, a body
                    // with lossy scale 2 gives an effect scaled 2.
                    mRes.transform.localScale = actor.bodyAdapter.transform.lossyScale;
                }
                else
                {
                    mRes.transform.localScale = Vector3.one;
                }
                mRes.SetLayer(actor.gameObject.layer);
                mRes.SetActive(true);
                mRes.recyleWhenDisable = recyleWhenDisable;

                QualityService.ResInstSpawned(mRes);
            }
        });
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
        if (mRes != null)
        {
            mRes.Recycle(false, true);  //可重用的(不会产生垃圾)
            mRes = null;
        }
    }
}

/*
 * Base builder that keeps a view's resource instances and body adapter together with the actor
 * view and actor they belong to. A parent change resolves actorView from the parent and actor from
 * that view, and SetActor can override actor afterwards. Finalizing recycles, which here only
 * drops the references, and Clear just raises a datum-change notification.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 视图建造者，仅包含需要多个采集，单一视口不需要采集的属性
/// </summary>
public class ActorViewBaseBuilder : CmdBaseModel
{
    // view是否有效
    public bool valid { get; private set; }

    /// <summary>
    /// 可见对象，只是简单包含
    /// </summary>
    public ActorViewModel actorView
    {
        get;
        private set;
    }
    
    /// <summary>
    /// 包含的角色
    /// </summary>
    public ActorModel actor
    {
        get;
        private set;
    }
    /// <summary>
    /// 视口的内容
    /// 依赖于角色层视图的采集，放在这里是为了保证统一生命周期
    /// </summary>
    public ResInstance rootInst
    {
        get;
        protected set;
    }

    /// <summary>
    /// 当前视图的所有角色objviewInstance
    /// </summary>
    public List<ResInstance> allInst
    {
        get;
        protected set;
    }

    /// <summary>
    /// 与视图相关的ID,在体内命名的情况下该对象为空//
    /// 统一入口
    /// </summary>
    public ActorBodyAdapter rootBody
    {
        get;
        protected set;
    }

    protected override void DoParentChanged()
    {
        // Re-resolved on every parent change; a parent that is not an ActorViewModel leaves both
        // actorView and actor null.
        actorView = parentAs<ActorViewModel>();
        actor = actorView != null ? actorView.actor : null;
    }

    protected override void DoFinal()
    {
        Recycle();
        base.DoFinal();
    }

    protected void RecycleInst(ResInstance inst)
    {
        if (inst != null)
        {
            inst.Recycle();
        }
    }

    public void SetActor(ActorModel value)
    {
        actor = value;
    }

    public void SetValid(bool value)
    {
        valid = value;
    }

    public void UpdateLayer()
    {
        if (allInst != null && actor != null)
        {
            for (int i = 0, len = allInst.Count; i < len; ++i)
            {
                // Every instance is moved to the actor's GameObject layer; nothing happens until
                // both allInst and actor are set.
                allInst[i].SetLayer(actor.gameObject.layer);
            }
        }
    }


    
    


    public virtual void Recycle()
    {
        // Only the references are cleared; the instances themselves are not recycled here,
        // RecycleInst is the helper for that.
        rootInst = null;
        allInst = null;
        rootBody = null;
    }

    //每个指示每帧的包装，可以统一整合起来
    public virtual void Clear()
    {      
        NotifyDatumChange();
    }

    public virtual void UpdateParticlesToUI(int queue, int sortingOrder)
    {

    }
}

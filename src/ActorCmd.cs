/*
 * Defines the base commands sent to an actor. ActorCmd recaches the controlled actor's network
 * sender each time its parent changes. ActorPerformCmd adds a sender, a target and hit timing for
 * performance commands.
 */
using UnityEngine;

public class ActorCmd : ActionCmdModel
{
    public ActorModel actor { get { return (ActorModel)parent; } }
    public ActorNetC2S netC2S { get; private set; }

    [ModelField("cfgId")]
    public int cfgId;

    public bool needBody = false;

    public PerformanceBaseModel performance;        // 表现模型

    public int lineIdx = 0;

    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        // Reset first so that a command moved to an actor with no controlled actor does not keep
        // the previous sender.
        netC2S = null;
        if (actor != null && actor.ctrlledActor != null)
        {
            netC2S = actor.ctrlledActor.netC2S;
        }
    }

    public virtual void PostToServer()
    {
    }

}

public class ActorPerformCmd : ActorCmd
{
    public RoleModel sender;
    public RoleModel target;

    /// <summary>
    /// With the default delayTime of 0.25 this is false. Only a delay under 0.01 seconds counts as
    /// immediate.
    /// </summary>
    public bool imm { get { return delayTime < 0.01f; } }
    public float delayTime = 0.25f;
    public bool overtime = false;
    public int damageType = 0;
    public float latestExeTime = 0;

    public void SetExtHitType(int hitType)
    {
        // Only the first positive hit type is kept. Once damageType is nonzero, later calls leave
        // it unchanged.
        if (hitType > 0 && damageType == 0)
        {
            damageType = hitType;
        }
    }
}

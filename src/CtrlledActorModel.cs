/*
 * Links a controlled actor to its helpers. When a non-null datum is assigned, the same model is
 * handed to the network sender, the target selector and the AI. The move and skill actions are
 * then pointed back at this component, so they can reach the actor, its role and each other. A
 * null datum returns early, and the helpers keep whatever they held before.
 */
using UnityEngine;

public class CtrlledActorModel : ViewModelBase
{
    public ActorNetC2S netC2S;
    public TargetSelectorModel targetSelector;
    public ActorAIModel ai;

    public ActorModel actor
    {
        get
        {
            return datumAs<ActorModel>();
        }
    }
    public RoleModel role
    {
        get
        {
            if(actor != null)
            {
                return actor.role;
            }
            return null;
        }
    }

    public CtrlledMoveAction move = new CtrlledMoveAction();
    public CtrlledUseSkillAction useSkill = new CtrlledUseSkillAction();

    /// <summary>
    /// True only while a skill started through useSkill is still current and reports that it is
    /// singing.
    /// </summary>
    public bool atSinging
    {
        get
        {
            return useSkill.currSkill != null && useSkill.currSkill.atSinging;
        }
    }

    private void InitAction()
    {
        move.parent = this;
        useSkill.parent = this;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if(datum == null)
        {
            return;
        }
        // The helpers must get the datum before InitAction. Setting the actions' parent makes them
        // read actor.moveAction and actor.skillAction, which need the new actor in place.
        netC2S.datum = datum;
        targetSelector.datum = datum;
        ai.datum = datum;
        InitAction();
        actor.SetLayer(12);
    }
}

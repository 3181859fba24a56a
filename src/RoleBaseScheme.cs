/// <summary>
/// Scheme base that, on every parent change, caches the parent ActorAIModel with its actor, role
/// and controlled actor, so subclasses can read them directly.
/// </summary>
public class RoleBaseScheme : BaseScheme
{
    public ActorAIModel actorAI { get; private set; }
    public ActorModel actor { get; private set; }
    public RoleModel role { get; private set; }
    public CtrlledActorModel ctrlledActor { get; private set; }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();

        actorAI = parentAs<ActorAIModel>();
        actor = actorAI.actor;
        role = actor.role;
        ctrlledActor = actor.ctrlledActor;
    }
}

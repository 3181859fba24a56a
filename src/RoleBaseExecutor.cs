/// <summary>
/// Executor base that, on each parent change, caches the parent ActorAIModel and from it the actor,
/// role and controlled actor; each lookup needs the previous one to be non-null.
/// </summary>
public class RoleBaseExecutor : BaseExecutor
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

/// <summary>
/// Strategy base that thinks only when the bit flags in strategyType overlap the AI's state. Think
/// ANDs them, so attack (manual | auto = 3) runs for a state of 2, since 3 &amp; 2 = 2, while
/// follow (4) does not. Parent changes refresh the cached AI, actor, role and controlled actor.
/// </summary>
public class RoleBaseStrategy : BaseStrategy
{
    public enum StrategyType
    {
        manual = 1,
        auto = 2,
        follow = 4,
        /// <summary>
        /// Fighting, whether the player fights by hand or auto fight is on.
        /// </summary>
        attack = manual | auto,
    }
    public StrategyType strategyType;

    public ActorAIModel actorAI { get; private set; }
    public ActorModel actor { get; private set; }
    public RoleModel role { get; private set; }
    public CtrlledActorModel ctrlledActor { get; private set; }

    public float guardingRadius { get { return actorAI.guardRadius; } }

    public override void Think()
    {
        bool matched = ((int)strategyType & actorAI.state) != 0;
        if (thinking && matched)
        {
            DoThink();
        }
    }

    protected override void DoParentChanged()
    {
        base.DoParentChanged();

        actorAI = parentAs<ActorAIModel>();
        actor = actorAI.actor;
        role = actor.role;
        ctrlledActor = actor.ctrlledActor;
    }
}

/*
 * Recommends a move toward the current level strategy's position. This happens when level strategy
 * is open, no protection or team following applies, and the actor is farther away than the
 * stopping distance plus the controlled actor's radius plus 0.5.
 */
using GameSprotoType;
using UnityEngine;

public class LevelFightStrategy : RoleBaseStrategy
{
    public LevelFightStrategy()
    {

    }


    private void RecommendMoveScheme()
    {
        LevelMoveScheme moveScheme = SchemeFactory.GenerateLevelMoveScheme(parent, LevelService.currStrategy.pos, LevelService.currStrategy.stoppingDis);
        Recommend(moveScheme);
    }

    protected override void DoThink()
    {
        base.DoThink();

        if (actorAI.strategyProtect)
            return;

        // While the actor is already moving, only a pending manual think lets it re-plan.
        if (!LevelService.isOpenLevelStrategy || LevelService.currStrategy == null || (this.actor.moveAction.isMoving && !actorAI.manualThinkOneTime) || GroupService.teamFollowing)
        {
            return;
        }
        
        if (this.actor.Distance(LevelService.currStrategy.pos) > (LevelService.currStrategy.stoppingDis + ZoneService.ctrlledActor.radius + 0.5f))
        {
            RecommendMoveScheme();
        }
    }
}

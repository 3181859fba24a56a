/*
 * Walks the controlled character to destPos through the assist service. If it is already within
 * stoppingDis, it only turns to face the spot. The command is done when the move action after the
 * one recorded at execute time completes.
 */
using UnityEngine;

[ModelUniqAttribute(302)]
public class MoveAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public Vector3 destPos;
    private int moveIndex;

    [ModelFieldUniqAttribute(1)]
    public float stoppingDis = 2;
    [ModelFieldUniqAttribute(2)]
    public bool ignoreMount = true;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Control layer bit 4, checked against CmdService's forbidden mask.
        ctrlLayer = 4;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (ZoneService.ctrlledActor != null && ZoneService.ctrlledActor.moveAction != null)
        {
            // Records the current move action's index. Without an actor or move action the value
            // from any earlier execution is kept.
            moveIndex = ZoneService.ctrlledActor.moveAction.index;
        }
        // Evaluated once, synchronously: if the arrival test already passes, starting a new move
        // is skipped.
        var arriveCond = CreateCompleteCondition();
        if (arriveCond != null)
        {
            arriveCond.Init();
            if (arriveCond.Execute())
            {
                arriveCond.Final();
                AssistService.TurnTo(destPos);
                return;
            }
            arriveCond.Final();
        }
        AssistService.SetAutoMove(true);
        AssistService.MoveToAuto(destPos, stoppingDis, ignoreMount);
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
        // Passing null clears the current actor selection.
        ZoneService.SetSelectedActor((ActorModel)null);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Waits for the next move action: if the index was 7 at execute time, the condition looks
        // for 8. It uses the live controlled actor.
        return new MoveCmdCond()
        {
            parent = ZoneService.ctrlledActor,
            moveIndex = moveIndex + 1,
            standAsCompleted = false,
            funcChangedAsCompleted = true,
            cmd = null,
            destPos = destPos,
            stoppingDis = stoppingDis,
            ignoreMount = ignoreMount,
            redoWhenStandCmd = this,
        };
    }
}

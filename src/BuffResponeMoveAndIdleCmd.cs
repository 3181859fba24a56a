/*
 * Limits how the actor's body reacts while the buff is active. move and idle are passed to
 * SetResponseAct, and turn enables or disables the body view. Undo turns all three back on.
 */
using UnityEngine;

[JsonModel("buff_response_cmd")]
public class BuffResponeMoveAndIdleCmd : BuffBaseCmd
{
    [ModelField("move")]
    public bool move = true;

    [ModelField("idle")]
    public bool idle = true;

    [ModelField("turn")]
    public bool turn = true;

    public BuffResponeMoveAndIdleCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        if(!valid)
        {
            return;
        }

        // 1. move and idle
        actor.bodyAdapter.SetResponseAct(move, idle);

        // 2. turn
        actor.bodyView.enabled = turn;
    }

    protected override void DoUnexecute()
    {
        if(!valid)
        {
            return;
        }

        // 1. move and idle
        actor.bodyAdapter.SetResponseAct(true, true);

        // 2. turn
        actor.bodyView.enabled = true;

        // When turning was blocked, the actor is turned to the role's current rotation, because
        // the body view was not following it.
        if (!turn && actor.role != null)
        {
            actor.TurnTo(actor.role.rotation, true);
        }
    }
}

/*
 * On apply, the buff either resets or clears the actor's serial command queue, depending on reset,
 * and can also break the current skill. On removal it always resets the queue, whichever branch
 * ran on apply.
 */
using UnityEngine;

[JsonModel("buff_clear_cmds_cmd")]
public class BuffClearCmdsCmd : ActorCmd
{
    [ModelField("reset")]
    public bool reset;

    [ModelField("breakSkill")]
    public bool breakSkill;

    public BuffClearCmdsCmd()
        : base()
    {

    }

    /// <summary>
    /// 这个buff只有 apply 操作和 remove 操作
    /// </summary>
    protected override void DoExecute()
    {
        base.DoExecute();
        if (actor != null)
        {
            if (reset)
            {
                actor.cmdExecutor.ResetSerialCmd();
            }
            else
            {
                actor.cmdExecutor.ClearSerialCmd();
            }

            if (breakSkill)
            {
                // Breaks whatever skill the skill action holds as current, after the queue has
                // already been reset or cleared.
                actor.BreakSkill(actor.skillAction.currSkill);
            }
        }
    }

    protected override void DoUnexecute()
    {
        if (actor != null)
        {
            actor.cmdExecutor.ResetSerialCmd();
        }
        base.DoUnexecute();

    }
}

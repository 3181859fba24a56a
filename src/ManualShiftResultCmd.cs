/*
 * Moves the actor itself to destPos after removing this command from its pending move-to commands.
 * A shift time of 0.05 or less becomes an instant TransCmd. A longer one becomes an unbreakable
 * ShiftCmd with the given mode, height and gravity.
 */
using UnityEngine;

public class ManualShiftResultCmd : ActorPerformCmd
{

    public Vector3 destPos;
    public ShiftCmd.ShiftModel shiftModel;
    public float height;
    public float gravity;
    public float shiftTime;

    public ManualShiftResultCmd() : base()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        actor.cmdExecutor.RemoveMoveToCmd(this);
        sender = actor.role;
        delayTime = 0;
        if (shiftTime <= 0.05f)
        {
            TransCmd cmd = ActorCmdFactory.CreateTransCmd();
            cmd.parent = actor;
            cmd.action = actor.moveAction;
            cmd.Init();
            cmd.targetType = ShiftBaseCmd.TargetType.self;
            cmd.offset = 0;
            cmd.destPos = destPos;
            actor.cmdExecutor.ExecuteSelfCmd(cmd);
        }
        else
        {
            ShiftCmd cmd = ActorCmdFactory.CreateShiftCmd();
            cmd.canBreak = false;
            cmd.parent = actor;
            cmd.action = actor.moveAction;
            cmd.shiftMode = shiftModel;
            cmd.Init();
            cmd.targetType = ShiftBaseCmd.TargetType.self;
            cmd.offset = 0;
            cmd.destPos = destPos;
            cmd.height = height;
            cmd.gravity = gravity;
            // The time is divided by the skill speed multiplier and written back to shiftTime; for
            // example, 0.6 at adjustSpeedTimes 1.5 gives 0.4.
            shiftTime = shiftTime / actor.skillAction.adjustSpeedTimes;
            cmd.shiftTime = shiftTime;
            actor.cmdExecutor.ExecuteSelfCmd(cmd);
        }
    }
}

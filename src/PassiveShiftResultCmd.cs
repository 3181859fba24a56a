/*
 * Applies a forced shift to the actor named by targetUid. x and z hold the destination in
 * hundredths of a unit, and shiftTime is in milliseconds. The target is placed at the adjusted
 * position. It then gets an instant TransCmd when the time is 0.05 s or less, or an unbreakable
 * ShiftCmd otherwise, with the time scaled by this actor's skill speed.
 */
using UnityEngine;

[ModelUniq(1101)]
public class PassiveShiftResultCmd : ActorPerformCmd
{
    [ModelFieldUniq(0)]
	public int skillId;

    [ModelFieldUniq(1)]
	public string targetUid;
    [ModelFieldUniq(2)]
	public int x;
    [ModelFieldUniq(3)]
	public int z;
    [ModelFieldUniq(4)]
	public int shiftTime;

    public PassiveShiftResultCmd() : base()
    {
        delayTime = 0;
        needBody = false;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        Debug.Log("PerformResultCmd: ");

        if (actor == null || actor.cmdExecutor == null)
        {
            return;
        }

        actor.cmdExecutor.RemoveAllMoveToCmd();

        sender = actor.role;
        ActorModel target1 = ZoneService.FindActor(targetUid);
        if (target1 != null)
        {
            target = target1.role;
        }

        if (target == null) {
			return;
		}
		delayTime = 0;
		// Example: x 1250 and z -300 give (12.5, 100, -3); y starts at 100, and Adjust3DPosition
		// with 25 gives the final point.
		Vector3 pos = new Vector3 (x / 100f, 100, z / 100f);
		pos = ZoneService.Adjust3DPosition (pos, 25);
		// Example: a shiftTime of 400 becomes 0.4 seconds.
		float time = shiftTime / 1000f;
        if(actor.isCtrlled)
        {
            // Unlocked only when this actor is the controlled one, before the target is moved.
            CameraService.UnlockCamera(0);
        }

        if(target1 == null || target1.cmdExecutor == null)
        {
            return;
        }

        target1.role._SetPos(pos);
        if (time <= 0.05f)
        {
            TransCmd cmd = ActorCmdFactory.CreateTransCmd();
            cmd.parent = target1;
            cmd.action = target1.moveAction;
            cmd.Init();
            cmd.targetType = ShiftBaseCmd.TargetType.self;
            cmd.offset = 0;
            cmd.destPos = pos;
            target1.cmdExecutor.ExecuteSelfCmd(cmd);
        }
        else
        {
            ShiftCmd cmd = ActorCmdFactory.CreateShiftCmd();
            cmd.canBreak = false;
            cmd.parent = target1;
            cmd.action = target1.moveAction;
            cmd.Init();
            cmd.targetType = ShiftBaseCmd.TargetType.self;
            cmd.offset = 0;
            cmd.destPos = pos;
            time = time / (actor.skillAction != null ? actor.skillAction.adjustSpeedTimes : 1);
            cmd.shiftTime = time;
            target1.cmdExecutor.ExecuteSelfCmd(cmd);            
        }
    }
}

/*
 * Shift-type move command whose completion is a single reused LogicValueCondition.
 * CreateCompleteCondition hands out that object set to false, execute sets it false and
 * initializes it again, and undo sets it true. PostToServer syncs the position along with
 * shiftTime.
 */
using UnityEngine;

public class ShiftCmd : ShiftBaseCmd
{
    public enum ShiftModel
    {
        cst,
        damp
    }

    public ShiftModel shiftMode;
    public float shiftTime;
    public float height;
    public float gravity = 9.8f;
    private LogicValueCondition mCond = new LogicValueCondition(false);

    public ShiftCmd()
    {
        moveType = MoveType.shift;
    }

    protected override void DoExecute()
    {
        mCond.SetValue(false);
        mCond.Init();
        base.DoExecute();
    }

    protected override void DoUnexecute()
    {
        mCond.SetValue(true);
        base.DoUnexecute();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        if (mCond == null)
        {
            mCond = new LogicValueCondition(false);
        }
        mCond.SetValue(false);
        return mCond;
    }

    public override void PostToServer()
    {
        if (netC2S != null)
        {
            netC2S.SyncPosition(shiftTime);
        }
    }
}

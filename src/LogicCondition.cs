using System.Collections.Generic;

/// <summary>
/// Condition made of sub-conditions: met when all of them are (opAnd) or any of them is (opOr).
/// The sub-conditions share this condition's root, so an event in one re-runs the whole tree.
/// It fails when a sub-condition fails.
/// </summary>
public class LogicCondition : ConditionModelBase
{
    public LogicOperation logicOp = LogicOperation.opAnd;

    List<ConditionModelBase> mSubConds = new List<ConditionModelBase>();

    public void AddSubCond(ConditionModelBase cond)
    {
        if (cond == null)
        {
            return;
        }
        cond.rootCond = rootCond;
        mSubConds.Add(cond);
    }

    protected override void DoInit()
    {
        base.DoInit();
        for (int i = 0; i < mSubConds.Count; i++)
        {
            mSubConds[i].rootCond = rootCond;
            mSubConds[i].Init();
        }
    }

    protected override bool DoExecute()
    {
        bool value = logicOp == LogicOperation.opAnd;
        for (int i = 0; i < mSubConds.Count; i++)
        {
            ConditionModelBase cond = mSubConds[i];
            bool r = cond.Execute();
            if (cond.failedToBreak)
            {
                SetFailedToBreak(true);
            }
            if (logicOp == LogicOperation.opAnd)
            {
                value = value && r;
            }
            else
            {
                value = value || r;
            }
        }
        return value;
    }

    protected override void DoFinal()
    {
        for (int i = 0; i < mSubConds.Count; i++)
        {
            mSubConds[i].Final();
        }
        base.DoFinal();
    }
}

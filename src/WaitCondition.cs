using UnityEngine;

/// <summary>
/// Condition met once time seconds have passed since it was set up.
/// </summary>
[JsonModel("wait")]
public class WaitCondition : ConditionModelBase
{
    [ModelField("time")]
    public float time = 0;

    float mEndTime;

    protected override void DoInit()
    {
        base.DoInit();
        mEndTime = Time.time + time;
    }

    protected override bool DoExecute()
    {
        return Time.time >= mEndTime;
    }

    /// <summary>
    /// Nothing else tells the condition that time has passed, so it checks again each frame it is
    /// waited on.
    /// </summary>
    public override bool MoveNext()
    {
        Execute();
        return base.MoveNext();
    }
}

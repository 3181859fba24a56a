using UnityEngine;

/// <summary>
/// Waits time seconds; with waitTo, time is the Time.time to wait until.
/// </summary>
public class WaitTimeCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public float time;
    [ModelFieldUniqAttribute(1)]
    public bool waitTo;

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitTimeCond()
        {
            time = time,
            waitTo = waitTo,
        };
    }
}

using UnityEngine;

/// <summary>
/// Command of an action timeline: idx orders it within the action and time is the moment, in
/// seconds from the start of the action, at which it runs.
/// </summary>
public class ActionCmdModel : CmdBaseModel
{
    public int idx;
    public float time;

    /// <summary>
    /// Running number given by the executor that queues the command.
    /// </summary>
    public int uid;
}

/// <summary>
/// ctDef is 0.
/// </summary>
public enum DialogCtrllerType
{
    ctDef = 0,
    ctUser,
    ctAuto,
    ctTimeline,
    /// <summary>
    /// Driven by a flow chart of the story.
    /// </summary>
    ctFlowChart,
}

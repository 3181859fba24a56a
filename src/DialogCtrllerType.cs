/// <summary>
/// ctDef is 0.
/// </summary>
public enum DialogCtrllerType
{
    ctDef = 0,
    ctUser,
    ctAuto,
    ctTimeline,
}

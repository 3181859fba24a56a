/// <summary>
/// State of a time-limited activity before it opens: WaitToReady until its ready window starts,
/// then Ready.
/// </summary>
public enum OpenState
{
    WaitToReady = 0,
    Ready,
}

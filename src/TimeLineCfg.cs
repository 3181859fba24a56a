using System;

/// <summary>
/// GM commands the automatic test sends at set times of the run (TimeLineStrategy).
/// </summary>
[Serializable]
public class TimeLineCfg
{
    /// <summary>
    /// How many times faster than set the time line runs.
    /// </summary>
    public float timeScale = 1;
    public TimeLine[] timeLines;
}

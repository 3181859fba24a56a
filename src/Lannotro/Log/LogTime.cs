namespace Lannotro.Log {
	/// <summary>
	/// Which time stamp starts a log line: local time, UTC, seconds since start, or the frame count.
	/// </summary>
	public enum LogTime
	{
		Local = 0,
		Utc,
		SinceStart,
		FrameCount,
	}
}

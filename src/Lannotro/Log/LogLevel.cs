namespace Lannotro.Log {
	/// <summary>
	/// Logging levels, one bit each, so that several can be suppressed at once; None is 0.
	/// </summary>
	public enum LogLevel
	{
		None = 0,
		Trace = 1,
		Debug = 2,
		Info = 4,
		Warning = 8,
		Error = 16,
		CriticalError = 32,
	}
}

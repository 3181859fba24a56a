namespace Lannotro.Log {
	/// <summary>
	/// Base for all log sinks. Subclasses only decide where a formatted line goes; suppression and
	/// formatting happen in Log before Serialize is called.
	/// </summary>
	public abstract class Logger {
		public Logger()
		{
			Enabled = true;
			AutoAppendLineTerminator = true;
		}

		public abstract void Serialize(LogLevel level, string message);

		public bool Enabled
		{
			get;
			set;
		}

		public bool AutoAppendLineTerminator
		{
			get;
			set;
		}

		/// <summary>
		/// The level is checked against LogManager.SuppressLevels before formatting, so a
		/// suppressed level costs no string building.
		/// </summary>
		public virtual void Log(LogLevel level, string message)
		{
			if (!LogManager.IsSuppress(level))
			{
				var text = LogManager.FormatLogLine(level, null, message);
				Serialize(level, text);
			}
		}

		/// <summary>
		/// The suppression check is repeated here so string.Format is skipped for suppressed
		/// levels; the inner Log checks again.
		/// </summary>
		public void Log(LogLevel level, string format, params object[] args)
		{
			if (!LogManager.IsSuppress(level))
			{
				string message = string.Format(format, args);
				Log(level, message);
			}
		}

		/// <summary>
		/// log trace
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogTrace(string format, params object[] args)
		{
			Log(LogLevel.Trace, format, args);
		}

		/// <summary>
		/// log trace error
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogTraceError(string format, params object[] args)
		{
			Log(LogLevel.Error, format, args);
		}

		/// <summary>
		/// log debug
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogDebug(string format, params object[] args)
		{
			Log(LogLevel.Debug, format, args);
		}

		/// <summary>
		/// log info
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogInfo(string format, params object[] args)
		{
			Log(LogLevel.Info, format, args);
		}

		/// <summary>
		/// log waning
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogWarning(string format, params object[] args)
		{
			Log(LogLevel.Warning, format, args);
		}

		/// <summary>
		/// log error
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogError(string format, params object[] args)
		{
			Log(LogLevel.Error, format, args);
		}

		/// <summary>
		/// log critical error
		/// </summary>
		/// <param name="format">string format</param>
		/// <param name="args">args</param>
		public void LogCriticalError(string format, params object[] args)
		{
			Log(LogLevel.CriticalError, format, args);
		}
	}
}

/*
 * Logger that adds its name to each formatted line and, instead of writing anywhere itself, passes
 * the line to LogManager.Redirect, which hands it to every registered logger.
 */
namespace Lannotro.Log {
	public class NamedLogger : Logger
	{
		public NamedLogger(string name)
		{
			Name = name;
		}

		public string Name
		{
			get;
			private set;
		}

		public override void Log(LogLevel level, string message)
		{
			if (!LogManager.IsSuppress(level))
			{
				var line = LogManager.FormatLogLine(level, Name, message);
				Serialize(level, line);
			}
		}

		public override void Serialize(LogLevel level, string message)
		{
			LogManager.Redirect(level, message);
		}
	}
}

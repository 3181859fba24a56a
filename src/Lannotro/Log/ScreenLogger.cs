using System.Collections.Generic;

#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Log {
	public class ScreenLoggerParam
	{
		public LogLevel level;
		public string message;
	}

	public class ScreenLogger : Logger
	{
		public readonly List<ScreenLoggerParam> lines = new List<ScreenLoggerParam>();

		public ScreenLogger()
		{
		}

		public override void Serialize(LogLevel level, string message)
		{
			if (lines.Count > 20)
			{
				lines.RemoveAt(lines.Count - 1);
			}
			lines.Insert(0, new ScreenLoggerParam { level = level, message = message });
		}
	}
}

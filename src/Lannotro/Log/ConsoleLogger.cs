#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Log {
	public class ConsoleLogger : Logger
	{
		public ConsoleLogger()
		{
			Enabled = false;
		}

		public override void Serialize(LogLevel level, string message)
		{
		}
	}
}

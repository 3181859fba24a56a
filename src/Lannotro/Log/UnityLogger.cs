#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Log {
	public class UnityLogger : Logger
	{
		public UnityLogger()
		{
		}

		public override void Serialize(LogLevel level, string message)
		{
#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
			switch (level)
			{
				case LogLevel.Trace:
				case LogLevel.Debug:
				case LogLevel.Info:
					{
						Debug.Log(message);
						break;
					}
				case LogLevel.Warning:
					{
						Debug.LogWarning(message);
						break;
					}
				case LogLevel.Error:
				case LogLevel.CriticalError:
					{
						Debug.LogError(message);
						break;
					}
			}
#endif
		}
	}
}

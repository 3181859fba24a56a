/*
 * While enabled, forwards Unity's own log messages to every logger registered with LogManager,
 * mapping LogType to LogLevel.
 */
using System;
using Lannotro.Log;
using UnityEngine;

public class UnityLoggerCallbackRedirector : MonoBehaviour {
	void OnEnable()
	{
		Application.logMessageReceived += LogCallback;
	}

	void OnDisable()
	{
		Application.logMessageReceived -= LogCallback;
	}

	void LogCallback(string logMessage, string stacktrace, LogType logType)
	{
		// Skips messages raised while LogManager is writing, such as those from UnityLogger's
		// Debug calls, which would otherwise be forwarded again.
		if (LogManager.Redirecting)
			return;

		LogLevel level = LogLevel.Info;
		switch (logType)
		{
			case LogType.Error:
			case LogType.Exception:
			case LogType.Assert:
				level = LogLevel.Error;
				break;
			case LogType.Log:
				level = LogLevel.Info;
				break;
			case LogType.Warning:
				level = LogLevel.Warning;
				break;
		}

		if (!string.IsNullOrEmpty(logMessage))
		{
			LogManager.Redirect(level, logMessage);
		}

		if (!string.IsNullOrEmpty(stacktrace))
		{
			// Stack traces are forwarded only for errors and exceptions, not for asserts.
			if (logType == LogType.Error || logType == LogType.Exception)
			{
				LogManager.Redirect(level, stacktrace);
			}
		}
	}
}

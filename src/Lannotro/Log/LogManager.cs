using System.Collections.Generic;
using System.Text;
using System;

#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Log {
	public static class LogManager
	{
		private static readonly Dictionary<string, NamedLogger> mLoggers;
		private static readonly List<Logger> mRedirectLogger;

		static LogManager()
		{
			mLoggers = new Dictionary<string, NamedLogger>();
			mRedirectLogger = new List<Logger>();
			LogManager.Redirecting = false;
			LogManager.SuppressLevels = LogLevel.None;
			LogManager.Time = LogTime.Local;
			Autowired();
		}

		/// <summary>
		/// get or set whether redirecting
		/// </summary>
		public static bool Redirecting
		{
			get;
			set;
		}

		/// <summary>
		/// get or set suppress LogLevel
		/// </summary>
		public static LogLevel SuppressLevels
		{
			get;
			set;
		}

		/// <summary>
		/// get or set how to log the time
		/// </summary>
		public static LogTime Time
		{
			get;
			set;
		}

		public static UnityLogger ULogger
		{
			get;
			set;
		}

		public static ScreenLogger SLogger
		{
			get;
			set;
		}

		public static FileLogger FLogger
		{
			get;
			set;
		}

		/// <summary>
		/// autowire
		/// </summary>
		public static void Autowired()
		{
			AddLogger(ULogger = new UnityLogger());
			AddLogger(FLogger = new FileLogger());
		}

		/// <summary>
		/// whether suppress levels of logging levels
		/// </summary>
		/// <param name="levels">the logging levels</param>
		/// <returns></returns>
		public static bool IsSuppress(LogLevel levels)
		{
			return (SuppressLevels & levels) == levels;
		}

		/// <summary>
		/// suppress or unsuppress the levels of logging
		/// </summary>
		/// <param name="level">the LogLevel to be suppressed</param>
		/// <param name="suppress">if or not suppress level</param>
		public static void Suppress(LogLevel level, bool suppress)
		{
			if (suppress)
				SuppressLevels |= level;
			else
				SuppressLevels &= ~level;
		}

		/// <summary>
		/// get a Logger by name
		/// </summary>
		/// <param name="name">the logger name</param>
		/// <returns>the logger instance</returns>
		public static Logger GetLogger(string name)
		{
			NamedLogger logger = null;
			if (!mLoggers.TryGetValue(name, out logger))
			{
				logger = new NamedLogger(name);
				mLoggers.Add(name, logger);
			}

			return logger;
		}

		/// <summary>
		/// get a logger by type
		/// </summary>
		/// <param name="type"></param>
		/// <returns>the logger instance</returns>
		public static Logger GetLogger(Type type)
		{
			return GetLogger(type.FullName);
		}

		/// <summary>
		/// append a Logger
		/// </summary>
		/// <param name="logger">the logger instance</param>
		public static void AddLogger(Logger logger)
		{
			if (!mRedirectLogger.Contains(logger))
			{
				mRedirectLogger.Add(logger);
			}
		}

		/// <summary>
		/// Redirect to the real writer
		/// </summary>
		/// <param name="level">the logging level</param>
		/// <param name="message">the logging message</param>
		public static void Redirect(LogLevel level, string message)
		{
			Redirecting = true;
			for (int i = 0; i < mRedirectLogger.Count; ++i)
			{
				mRedirectLogger[i].Serialize(level, message);
			}
			Redirecting = false;
		}

		public static string FormatLogLine(LogLevel level, string name, string message)
		{
			var builder = new StringBuilder();
			switch (Time)
			{
				case LogTime.Local:
					builder.AppendFormat("[{0}] [{1}] ", DateTime.Now, level);
					break;
				case LogTime.Utc:
					builder.AppendFormat("[{0}] [{1}] ", DateTime.Now.ToUniversalTime(), level);
					break;
				case LogTime.SinceStart:
					builder.AppendFormat("[{0}] [{1}] ", UnityEngine.Time.realtimeSinceStartup, level);
					break;
				case LogTime.FrameCount:
					builder.AppendFormat("[{0}] [{1}] ", UnityEngine.Time.frameCount, level);
					break;
				default:
					builder.AppendFormat("[{0}] ", level);
					break;
			}

			if (message != null)
			{
				builder.Append(message);
			}

			if (name != null)
			{
				builder.AppendFormat(" - {0}", name);
			}

			return builder.ToString();
		}
	}
}

// Stand-in for the Unity engine: Debug, the log written to the console (and passed to
// Application.logMessageReceived); the drawing calls draw nothing.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception innerException) : base(message, innerException) { }
    }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }

    public class Logger : ILogger
    {
        public Logger(ILogHandler logHandler) { this.logHandler = logHandler; }

        public ILogHandler logHandler { get; set; }
        public bool logEnabled { get; set; } = true;
        public LogType filterLogType { get; set; } = LogType.Log;

        public bool IsLogTypeAllowed(LogType logType)
        {
            if (!logEnabled) return false;
            if (logType == LogType.Exception) return true;
            // With filterLogType set to Exception, this stub lets every log type through; Unity's
            // Logger then lets only exceptions through.
            return filterLogType == LogType.Exception || logType <= filterLogType;
        }

        public void Log(LogType logType, object message)
        {
            if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, null, "{0}", message);
        }

        public void Log(object message) { Log(LogType.Log, message); }

        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            if (IsLogTypeAllowed(logType)) logHandler.LogFormat(logType, context, format, args);
        }

        public void LogException(Exception exception, Object context)
        {
            if (logEnabled) logHandler.LogException(exception, context);
        }
    }

    public static class Debug
    {
        sealed class ConsoleHandler : ILogHandler
        {
            public void LogFormat(LogType logType, Object context, string format, params object[] args)
            {
                string text = args == null || args.Length == 0 ? format : string.Format(format, args);
                Write(logType, text, logType == LogType.Log ? "" : Environment.StackTrace);
            }

            public void LogException(Exception exception, Object context)
            {
                Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
            }
        }

        static readonly Logger s_Logger = new Logger(new ConsoleHandler());
        static readonly object s_Lock = new object();

        static void Write(LogType type, string text, string stackTrace)
        {
            lock (s_Lock)
            {
                string prefix = type == LogType.Log ? "" : "[" + type + "] ";
                if (type == LogType.Log) Console.Out.WriteLine(prefix + text);
                else if (type == LogType.Exception) Console.Error.WriteLine(prefix + text + Environment.NewLine + stackTrace);
                else Console.Error.WriteLine(prefix + text);
            }
            Application.RaiseLog(text, stackTrace, type);
        }

        public static ILogger unityLogger { get { return s_Logger; } }
        public static ILogger logger { get { return s_Logger; } }

        /// <summary>
        /// Always true here, whereas Unity returns true only in the Editor or in a development
        /// build.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }
        public static bool developerConsoleVisible { get; set; }

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { s_Logger.Log(LogType.Log, Text(message)); }
        /// <summary>
        /// The context argument is dropped before it reaches the logger, as in the Warning, Error
        /// and Assert overloads below. Unity passes it on so the Editor can highlight the object.
        /// </summary>
        public static void Log(object message, Object context) { s_Logger.Log(LogType.Log, Text(message)); }
        public static void LogFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Log, null, format, args); }
        public static void LogFormat(Object context, string format, params object[] args) { s_Logger.LogFormat(LogType.Log, context, format, args); }

        public static void LogWarning(object message) { s_Logger.Log(LogType.Warning, Text(message)); }
        public static void LogWarning(object message, Object context) { s_Logger.Log(LogType.Warning, Text(message)); }
        public static void LogWarningFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Warning, null, format, args); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { s_Logger.LogFormat(LogType.Warning, context, format, args); }

        public static void LogError(object message) { s_Logger.Log(LogType.Error, Text(message)); }
        public static void LogError(object message, Object context) { s_Logger.Log(LogType.Error, Text(message)); }
        public static void LogErrorFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Error, null, format, args); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { s_Logger.LogFormat(LogType.Error, context, format, args); }

        public static void LogException(Exception exception) { s_Logger.LogException(exception, null); }
        public static void LogException(Exception exception, Object context) { s_Logger.LogException(exception, context); }

        public static void LogAssertion(object message) { s_Logger.Log(LogType.Assert, Text(message)); }
        public static void LogAssertionFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Assert, null, format, args); }

        public static void Assert(bool condition) { if (!condition) s_Logger.Log(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) s_Logger.Log(LogType.Assert, Text(message)); }
        public static void Assert(bool condition, string message) { if (!condition) s_Logger.Log(LogType.Assert, message); }
        public static void Assert(bool condition, object message, Object context) { if (!condition) s_Logger.Log(LogType.Assert, Text(message)); }
        public static void AssertFormat(bool condition, string format, params object[] args) { if (!condition) s_Logger.LogFormat(LogType.Assert, null, format, args); }

        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }
        /// <summary>
        /// Both do nothing in this stub, whereas Unity's Break pauses the Editor and
        /// ClearDeveloperConsole clears the on-screen developer console.
        /// </summary>
        public static void Break() { }
        public static void ClearDeveloperConsole() { }
    }

    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }
        bool logEnabled { get; set; }
        LogType filterLogType { get; set; }
        bool IsLogTypeAllowed(LogType logType);
        void Log(LogType logType, object message);
        void Log(object message);
    }
}

#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Log {
	public class FileLogger : Logger
	{
		private System.IO.StreamWriter mLogWriter;
		private System.IO.StreamWriter mWarningErrorWriter;

		public FileLogger()
		{
		}

		~FileLogger()
		{
			if (mLogWriter != null)
				mLogWriter.Close();
			if (mWarningErrorWriter != null)
				mWarningErrorWriter.Close();
		}

		private void DelayCreate()
		{
			if (mLogWriter == null || mWarningErrorWriter == null)
			{
				var logFileInfo = new System.IO.FileInfo(UnityEngine.Application.persistentDataPath + "/log.txt");
				var warningErrorFileInfo = new System.IO.FileInfo(UnityEngine.Application.persistentDataPath + "/warning_error.txt");
				mLogWriter = logFileInfo.CreateText();
				mWarningErrorWriter = warningErrorFileInfo.CreateText();
			}
		}

		public override void Serialize(LogLevel level, string message)
		{
			DelayCreate();
			if (AutoAppendLineTerminator)
				mLogWriter.WriteLine(message);
			else
				mLogWriter.Write(message);

			if (level == LogLevel.Warning || level == LogLevel.Error || level == LogLevel.CriticalError)
			{
				if (AutoAppendLineTerminator)
					mWarningErrorWriter.WriteLine(message);
				else
					mWarningErrorWriter.Write(message);
			}
			mLogWriter.Flush();
			mWarningErrorWriter.Flush();
		}
	}
}

/*
 * Unity component that registers one shared ScreenLogger on Start and draws that logger's lines on
 * each GUI pass, coloured by level. The newest line comes first because the logger inserts at
 * index 0.
 */
using Lannotro.Log;
using UnityEngine;

public class ScreenLoggerBehaviour : MonoBehaviour {
	void Start()
	{
		if (LogManager.SLogger == null)
		{
			LogManager.AddLogger(LogManager.SLogger = new ScreenLogger());
		}
	}

	void OnGUI()
	{
		var lines = LogManager.SLogger.lines;
		for (int i = 0; i < lines.Count; ++i)
		{
			switch (lines[i].level)
			{
				case LogLevel.Warning:
					{
						GUI.color = Color.yellow;
					}
					break;
				case LogLevel.Error:
				case LogLevel.CriticalError:
					{
						GUI.color = Color.red;
					}
					break;
				default:
					GUI.color = Color.white;
					break;
			}

			GUILayout.Label(lines[i].message);
		}
		// Restores white so that later GUI drawing is not tinted.
		GUI.color = Color.white;
	}
}

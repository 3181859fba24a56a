/*
 * Shows recent Unity log messages in an on-screen IMGUI panel. Messages arrive through
 * LogCallback, either via BindLogCallBack or when DebugerService forwards them. They are kept in a
 * list capped near maxCnt by recycling the oldest entry. OnGUI draws a Debug toggle. When it is
 * on, the panel shows Log, Warning and Error filters, one button per quality level, and the
 * filtered messages in a scroll view, where clicking a message that has a stack trace shows or
 * hides that trace.
 */
using System.Collections.Generic;
using UnityEngine;

public class LogDebuger : MonoBehaviour
{
    private class LogModel
    {
        public string cond;
        public string trace;
        public LogType type;
        public bool showTrace;
    }

    /// <summary>
    /// Indexed by LogType value: Error and Exception are red, Assert black, Warning yellow and Log
    /// white.
    /// </summary>
    private static Color[] logCol = new Color[] { Color.red, Color.black, Color.yellow, Color.white, Color.red };

    private bool mShowDebug;
    private bool mShowAll;
    private bool mShowPlayerinfo;
    /// <summary>
    /// Once the list holds more than maxCnt entries, each new message reuses the oldest one, so
    /// with 500 the list settles at 501 entries.
    /// </summary>
    public int maxCnt = 500;
    private List<LogModel> mLogs = new List<LogModel>();
    private Vector2 scrollVector = new Vector2(Screen.width, Screen.height);
    private bool mShowLog = true;
    private bool mShowWarning = true;
    private bool mShowError = true;
    private float width = 1334f;
    private float height = 750f;

    private LogModel GetLogModel()
    {
        if (mLogs.Count > maxCnt)
        {
            LogModel oldest = mLogs[0];
            // showTrace is reset because the recycled object will hold a new message.
            oldest.showTrace = false;
            mLogs.RemoveAt(0);
            return oldest;
        }
        return new LogModel();
    }

    public void BindLogCallBack()
    {
        // Removing before adding keeps a repeated call from subscribing twice.
        Application.logMessageReceived -= LogCallback;
        Application.logMessageReceived += LogCallback;
    }

    public void LogCallback(string condition, string stackTrace, LogType type)
    {
        LogModel lm = GetLogModel();
        lm.cond = condition;
        lm.trace = stackTrace;
        lm.type = type;
        mLogs.Add(lm);
    }

    private void OnGUILogModel(LogModel lm)
    {
        GUI.contentColor = logCol[(int)lm.type];
        if (lm.showTrace)
            GUILayout.Label(lm.cond + "\n" + lm.trace);
        else
            GUILayout.Label(lm.cond);

        // GetLastRect refers to the label just drawn, so a mouse press on it toggles that
        // message's trace. Messages with no trace ignore clicks.
        if (Event.current.type == EventType.MouseDown)
        {
            if (GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition) && !string.IsNullOrEmpty(lm.trace))
                lm.showTrace = !lm.showTrace;
        }
    }

    private void OnGUILogAll()
    {
        scrollVector = GUILayout.BeginScrollView(scrollVector);
        for (int i = 0; i < mLogs.Count; i++)
        {
            OnGUILogModel(mLogs[i]);
        }
        GUILayout.EndScrollView();
    }

    private void OnGUILog()
    {
        scrollVector = GUILayout.BeginScrollView(scrollVector);
        for (int i = 0; i < mLogs.Count; i++)
        {
            LogModel lm = mLogs[i];
            // Assert entries match no case, so they are hidden whenever any filter is off.
            bool show = false;
            switch (lm.type)
            {
                case LogType.Log:
                    show = show || mShowLog;
                    break;
                case LogType.Warning:
                    show = show || mShowWarning;
                    break;
                case LogType.Error:
                case LogType.Exception:
                    show = show || mShowError;
                    break;
                default:
                    break;
            }
            if (show)
                OnGUILogModel(lm);
        }
        GUILayout.EndScrollView();
    }

    private void OnQualitySetting()
    {
        string[] names = QualitySettings.names;
        for (int i = 0; i < names.Length; i++)
        {
            if (GUILayout.Button(names[i]))
                QualitySettings.SetQualityLevel(i, true);
        }
    }

    private void OnGUI()
    {
        // Layout uses half of a 1334x750 reference size, scaled by twice the screen-to-reference
        // ratio. On a 1334-wide screen the scale is 2, so a 667-wide area spans the whole width.
        float scaleX = Screen.width / width * 2f;
        float scaleY = Screen.height / height * 2f;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(scaleX, scaleY, 1f));

        GUILayout.BeginArea(new Rect(0f, 0f, width / 2f, 30f));
        GUILayout.BeginHorizontal();
        GUILayout.BeginArea(new Rect(0f, 0f, 30f, 30f));
        mShowDebug = GUILayout.Toggle(mShowDebug, "Debug");
        GUILayout.EndArea();
        if (mShowDebug)
        {
            GUILayout.BeginArea(new Rect(50f, 0f, width / 4f, 30f));
            GUILayout.BeginHorizontal();
            mShowLog = GUILayout.Toggle(mShowLog, "Log");
            mShowWarning = GUILayout.Toggle(mShowWarning, "Warning");
            mShowError = GUILayout.Toggle(mShowError, "Error");
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
            // With all three filters on, the unfiltered drawing path is used.
            mShowAll = mShowLog && mShowWarning && mShowError;
            // Both branches close the horizontal group and the area opened at the top before
            // anything else is begun.
            GUILayout.EndHorizontal();
            GUILayout.EndArea();

            GUILayout.BeginArea(new Rect(0f, 20f, width / 2f, height / 2f - 20f));
            GUILayout.BeginVertical();
            GUILayout.Space(10f);
            GUILayout.BeginHorizontal();
            GUILayout.Space(50f);
            // Pressing a quality button applies that level at once, including the expensive
            // changes.
            OnQualitySetting();
            GUILayout.EndHorizontal();
            if (mShowAll)
                OnGUILogAll();
            else
                OnGUILog();
            GUILayout.EndVertical();
            GUILayout.EndArea();
        }
        else
        {
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }
    }

    public void SetDebugVisible(bool visible)
    {
        mShowDebug = visible;
    }
}

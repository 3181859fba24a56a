using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A request to open a window: who sends it, which window (by id, resource or prefab), the data
/// handed over and named values the window reads back. A window also fills its resultIntent the
/// same way for whoever opened it.
/// </summary>
public class Intent
{
    /// <summary>
    /// The view or window that asked for the window, if any.
    /// </summary>
    public object sender;
    public int targetWinId;
    public string targetWinRes;
    public GameObject targetWinPrefab;
    /// <summary>
    /// The window opened for this intent, set by UIService.
    /// </summary>
    public WindowModel target;

    public ModelBase senderDatum;
    public LiteModelBase senderLiteDatum;
    public GameObject senderObject;
    public string cmdArgs1;
    public string cmdArgs2;

    Dictionary<string, object> mValues;

    public Intent()
    {
    }

    public Intent(object sender, int targetWinId)
    {
        this.sender = sender;
        this.targetWinId = targetWinId;
    }

    public int winId
    {
        get { return targetWinId; }
        set { targetWinId = value; }
    }

    /// <summary>
    /// The sender datum when it is an item.
    /// </summary>
    public ItemModelBase item
    {
        get { return senderDatum as ItemModelBase; }
    }

    /// <summary>
    /// Sets or replaces a named value.
    /// </summary>
    public void SetValue(string key, object value)
    {
        if (key == null)
        {
            return;
        }
        if (mValues == null)
        {
            mValues = new Dictionary<string, object>();
        }
        mValues[key] = value;
    }

    /// <summary>
    /// Returns the named value converted to T, or def when it is missing.
    /// </summary>
    public T GetValue<T>(string key, T def = default(T))
    {
        object value;
        if (key == null || mValues == null || !mValues.TryGetValue(key, out value))
        {
            return def;
        }
        if (value is T)
        {
            return (T)value;
        }
        return CustConvert.DictTo(mValues, key, def);
    }

    public int GetInt(string key, int def = 0)
    {
        return GetValue<int>(key, def);
    }

    public object GetObject(string key)
    {
        return GetValue<object>(key, null);
    }


    public override string ToString()
    {
        return string.Format("Intent: win {0} res {1} sender {2} datum {3} args {4} {5}",
            targetWinId, targetWinRes, sender, senderDatum, cmdArgs1, cmdArgs2);
    }
}

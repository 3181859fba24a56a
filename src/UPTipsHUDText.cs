using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Column of short notices that rise and fade out (gains, hints). Each notice is a copy of a
/// template object with a label, placed under this object; it stays for its delay, then rises
/// and fades over fadeTime seconds and is destroyed. Newer notices push older ones up.
/// </summary>
public class UPTipsHUDText : MonoBehaviour
{
    /// <summary>
    /// Copied for notices added without a template of their own.
    /// </summary>
    public GameObject labelTemplate;
    /// <summary>
    /// Pixels between two notices.
    /// </summary>
    public float spacing = 40f;
    /// <summary>
    /// Pixels a notice rises while it fades.
    /// </summary>
    public float rise = 60f;
    public float fadeTime = 1f;
    /// <summary>
    /// Seconds a notice stays when added with no delay.
    /// </summary>
    public float stayTime = 1.5f;

    class Entry
    {
        public GameObject go;
        public UIWidget widget;
        public float start;
        public float stay;
        public float baseY;
    }

    List<Entry> mEntries = new List<Entry>();

    /// <summary>
    /// Shows str in color. The notice is a copy of template when one is given (its first label gets
    /// the text), else of labelTemplate. Returns the notice's object, or null when there is nothing
    /// to copy.
    /// </summary>
    public GameObject Add(string str, Color color, float delay, GameObject template = null)
    {
        GameObject src = template != null ? template : labelTemplate;
        if (src == null)
        {
            return null;
        }

        GameObject go = Instantiate(src, transform, false);
        go.SetActive(true);
        UILabel label = go.GetComponentInChildren<UILabel>(true);
        if (label != null)
        {
            label.text = str;
            label.color = color;
        }

        // Older notices move up to make room.
        for (int i = 0; i < mEntries.Count; i++)
        {
            mEntries[i].baseY += spacing;
        }

        Entry e = new Entry();
        e.go = go;
        e.widget = go.GetComponent<UIWidget>();
        e.start = Time.realtimeSinceStartup;
        e.stay = delay > 0 ? delay : stayTime;
        e.baseY = 0;
        mEntries.Add(e);
        go.transform.localPosition = Vector3.zero;
        return go;
    }

    void Update()
    {
        float now = Time.realtimeSinceStartup;
        for (int i = mEntries.Count - 1; i >= 0; i--)
        {
            Entry e = mEntries[i];
            if (e.go == null)
            {
                mEntries.RemoveAt(i);
                continue;
            }

            float age = now - e.start - e.stay;
            float t = age <= 0 ? 0 : (fadeTime > 0 ? age / fadeTime : 1);
            if (t >= 1)
            {
                Destroy(e.go);
                mEntries.RemoveAt(i);
                continue;
            }

            e.go.transform.localPosition = new Vector3(0, e.baseY + rise * t, 0);
            if (e.widget != null)
            {
                e.widget.alpha = 1 - t;
            }
        }
    }

    void OnDisable()
    {
        for (int i = 0; i < mEntries.Count; i++)
        {
            if (mEntries[i].go != null)
            {
                Destroy(mEntries[i].go);
            }
        }
        mEntries.Clear();
    }
}

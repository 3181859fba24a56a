// Stand-in for the NGUI plug-in (HUD Text package): UIFollowTarget, which keeps a UI object over a
// world object by projecting its position through the game camera and back through the UI camera,
// and HUDText, a floating text list (entries fade out after their stay time).
using System.Collections.Generic;
using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
    public Transform target;
    public Camera gameCamera;
    public Camera uiCamera;
    public bool disableIfInvisible = true;
    public bool destroyWithTarget = true;

    [System.NonSerialized] bool mIsVisible = false;

    public bool isVisible { get { return mIsVisible; } }

    /// <summary>
    /// With no target, this stub just returns and stays enabled. NGUI's UIFollowTarget logs an
    /// error there and disables itself.
    /// </summary>
    void Start()
    {
        if (target == null) return;
        if (gameCamera == null) gameCamera = NGUITools.FindCameraForLayer(target.gameObject.layer);
        if (uiCamera == null) uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
    }

    void LateUpdate() { _UpdateImm(); }

    // Moves to the target's screen position now instead of at the end of the frame.
    public void _UpdateImm()
    {
        if (target == null)
        {
            if (destroyWithTarget && !ReferenceEquals(target, null)) Destroy(gameObject);
            return;
        }
        if (gameCamera == null || uiCamera == null) return;
        Vector3 pos = gameCamera.WorldToViewportPoint(target.position);
        bool visible = (gameCamera.orthographic || pos.z > 0f) && pos.x > 0f && pos.x < 1f && pos.y > 0f && pos.y < 1f;
        if (disableIfInvisible && mIsVisible != visible)
        {
            mIsVisible = visible;
            for (int i = 0; i < transform.childCount; ++i) NGUITools.SetActive(transform.GetChild(i).gameObject, visible);
        }
        else mIsVisible = visible;
        if (!visible && disableIfInvisible) return;
        Vector3 world = uiCamera.ViewportToWorldPoint(pos);
        pos = transform.parent != null ? transform.parent.InverseTransformPoint(world) : world;
        pos.x = Mathf.FloorToInt(pos.x);
        pos.y = Mathf.FloorToInt(pos.y);
        pos.z = 0f;
        transform.localPosition = pos;
    }
}

public class HUDText : MonoBehaviour
{
    public class Entry
    {
        public float time;
        public float stay = 0f;
        public float offset = 0f;
        public float val = 0f;
        public UILabel label;
        public string text;
        public Color color;
    }

    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 20;
    public FontStyle fontStyle = FontStyle.Normal;
    public bool applyGradient = false;
    public Color gradientTop = Color.white;
    public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public UILabel.Effect effect = UILabel.Effect.None;
    public Color effectColor = Color.black;
    public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(3f, 40f));
    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(1f, 1f), new Keyframe(3f, 0f));
    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.25f, 1f));

    [System.NonSerialized] List<Entry> mList = new List<Entry>();
    [System.NonSerialized] string mArtText;

    public bool isVisible { get { return mList.Count != 0 || !string.IsNullOrEmpty(mArtText); } }

    // The texts now showing, oldest first.
    public List<Entry> entries { get { return mList; } }

    // The picture text (a bitmap-font word) shown on its own.
    public string artText { get { return mArtText; } }

    public void SetArtText(string artName) { mArtText = artName; }

    public void Add(object obj, Color c, float stayDuration)
    {
        if (!enabled) return;
        float time = Time.realtimeSinceStartup;
        string text;
        if (obj is float || obj is double) text = Mathf.RoundToInt(System.Convert.ToSingle(obj)).ToString();
        else if (obj is int) text = ((int)obj).ToString();
        else text = obj != null ? obj.ToString() : "";
        if (string.IsNullOrEmpty(text)) mArtText = null;
        // NGUI's HUDText creates a UILabel child for each entry. This stub only records the entry,
        // so label stays null and nothing is drawn.
        Entry ne = new Entry();
        ne.time = time;
        ne.stay = stayDuration;
        ne.text = text;
        ne.color = c;
        mList.Add(ne);
    }

    void OnDisable() { mList.Clear(); }

    void Update()
    {
        float time = Time.realtimeSinceStartup;
        // Expiry here follows only the alpha curve's end, and nothing is animated. NGUI's HUDText
        // moves, fades and scales its labels, and waits for the latest end of all three curves.
        // With the default curves both ways give 3 s.
        float end = alphaCurve.length > 0 ? alphaCurve[alphaCurve.length - 1].time : 0f;
        for (int i = mList.Count - 1; i >= 0; --i)
        {
            Entry ent = mList[i];
            float age = time - ent.time - ent.stay;
            if (age > end) mList.RemoveAt(i);
        }
    }
}

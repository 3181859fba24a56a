// Stand-in for the NGUI plug-in: UIPanel, a group of widgets with its own depth, alpha and clipping
// rectangle. Nothing is drawn; the clip region is kept so scroll views can move their content.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    public enum RenderQueue
    {
        Automatic,
        StartAt,
        Explicit,
    }

    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);

    public static List<UIPanel> list = new List<UIPanel>();

    // Height kept free at the screen's notch, and whether wide screens ignore it.
    public static int notchHeight = 0;
    public static bool gIgnoreNotch = false;

    // Runs after the panel's content was brought up to date (Refresh, MarkDirtyImm).
    public OnGeometryUpdated onGeometryUpdated;
    public OnClippingMoved onClipMove;

    public bool softBorderPadding = true;
    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;

    // Particle systems drawn inside a clipped panel read these to clip themselves.
    public bool ignoreClip = false;
    [System.NonSerialized] public Vector4 particleClipRange;
    [System.NonSerialized] public Vector4 particleClipArgs;

    [SerializeField] float mAlpha = 1f;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
    [SerializeField] int mDepth = 0;
    [SerializeField] int mSortingOrder = 0;
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mAlpha == val) return;
            mAlpha = val;
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.RaiseAlphaChanged();
        }
    }

    public int depth
    {
        get { return mDepth; }
        set
        {
            if (mDepth == value) return;
            mDepth = value;
            list.Sort(CompareFunc);
        }
    }

    public int sortingOrder
    {
        get { return mSortingOrder; }
        set { mSortingOrder = value; }
    }

    public float width { get { return GetViewSize().x; } }
    public float height { get { return GetViewSize().y; } }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    public bool hasClipping { get { return mClipping == UIDrawCall.Clipping.SoftClip || mClipping == UIDrawCall.Clipping.TextureMask; } }

    public int clipCount
    {
        get
        {
            int count = 0;
            for (UIPanel p = this; p != null; p = p.parentPanel) if (p.hasClipping) count++;
            return count;
        }
    }

    public UIPanel parentPanel
    {
        get
        {
            Transform t = transform.parent;
            return t != null ? NGUITools.FindInParents<UIPanel>(t.gameObject) : null;
        }
    }

    public bool particleNeedClip { get { return hasClipping && !ignoreClip; } }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set
        {
            if (mClipRange == value) return;
            mClipRange = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    // x, y = centre; z, w = size; in the panel's own space, moved by the clip offset.
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 size = GetViewSize();
            if (mClipping != UIDrawCall.Clipping.None)
                return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, size.x, size.y);
            return new Vector4(0f, 0f, size.x, size.y);
        }
    }

    // The clip rectangle as min x, min y, max x, max y.
    public Vector4 drawCallClipRange
    {
        get
        {
            Vector4 cr = finalClipRegion;
            return new Vector4(cr.x - cr.z * 0.5f, cr.y - cr.w * 0.5f, cr.x + cr.z * 0.5f, cr.y + cr.w * 0.5f);
        }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    public override Vector3[] localCorners
    {
        get
        {
            Vector4 cr = finalClipRegion;
            float x0 = cr.x - 0.5f * cr.z, y0 = cr.y - 0.5f * cr.w;
            float x1 = x0 + cr.z, y1 = y0 + cr.w;
            return new Vector3[]
            {
                new Vector3(x0, y0, 0f),
                new Vector3(x0, y1, 0f),
                new Vector3(x1, y1, 0f),
                new Vector3(x1, y0, 0f),
            };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            Transform t = transform;
            for (int i = 0; i < 4; i++) c[i] = t.TransformPoint(c[i]);
            return c;
        }
    }

    public Vector2 GetViewSize()
    {
        if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
        UIRoot rt = root;
        if (rt != null) return new Vector2(rt.activeHeight * (float)Screen.width / Mathf.Max(1, Screen.height), rt.activeHeight);
        return new Vector2(Screen.width, Screen.height);
    }

    public override void SetRect(float x, float y, float width, float height)
    {
        mClipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    public static int CompareFunc(UIPanel a, UIPanel b)
    {
        if (a == b) return 0;
        if (a == null) return -1;
        if (b == null) return 1;
        if (a.mDepth < b.mDepth) return -1;
        if (a.mDepth > b.mDepth) return 1;
        return a.GetInstanceID() < b.GetInstanceID() ? -1 : 1;
    }

    public static UIPanel Find(Transform trans) { return Find(trans, false, -1); }

    public static UIPanel Find(Transform trans, bool createIfMissing) { return Find(trans, createIfMissing, -1); }

    /// <summary>
    /// When the panel is missing, this stub just adds a UIPanel to the hierarchy's top object and
    /// ignores the layer; NGUI builds a fresh UI hierarchy on that layer instead.
    /// </summary>
    public static UIPanel Find(Transform trans, bool createIfMissing, int layer)
    {
        if (trans == null) return null;
        UIPanel panel = NGUITools.FindInParents<UIPanel>(trans.gameObject);
        if (panel == null && createIfMissing)
        {
            Transform top = trans.root;
            panel = top.gameObject.AddComponent<UIPanel>();
        }
        return panel;
    }

    public bool IsVisible(Vector3 worldPos)
    {
        if (!hasClipping || mAlpha < 0.001f) return mAlpha >= 0.001f;
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector4 r = drawCallClipRange;
        return local.x >= r.x && local.x <= r.z && local.y >= r.y && local.y <= r.w;
    }

    public bool IsVisible(UIWidget w)
    {
        if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) return false;
        if (!hasClipping) return true;
        Vector3[] corners = w.worldCorners;
        Vector4 r = drawCallClipRange;
        Vector3 a = transform.InverseTransformPoint(corners[0]);
        Vector3 b = transform.InverseTransformPoint(corners[2]);
        return !(b.x < r.x || a.x > r.z || b.y < r.y || a.y > r.w);
    }

    // How far a rectangle (in panel space) must move to lie within the clip area.
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 cr = finalClipRegion;
        float offsetX = cr.z * 0.5f;
        float offsetY = cr.w * 0.5f;
        Vector2 minRect = new Vector2(min.x, min.y);
        Vector2 maxRect = new Vector2(max.x, max.y);
        Vector2 minArea = new Vector2(cr.x - offsetX, cr.y - offsetY);
        Vector2 maxArea = new Vector2(cr.x + offsetX, cr.y + offsetY);
        if (softBorderPadding && hasClipping)
        {
            minArea.x += mClipSoftness.x;
            minArea.y += mClipSoftness.y;
            maxArea.x -= mClipSoftness.x;
            maxArea.y -= mClipSoftness.y;
        }
        return NGUIMath.ConstrainRect(minRect, maxRect, minArea, maxArea);
    }

    /// <summary>
    /// The target always jumps at once in this stub, and immediate is ignored; NGUI moves it
    /// directly only when immediate is set or the game isn't playing, and otherwise springs it
    /// there with SpringPosition.
    /// </summary>
    public bool ConstrainTargetToBounds(Transform target, ref Bounds targetBounds, bool immediate)
    {
        Vector3 min = targetBounds.min;
        Vector3 max = targetBounds.max;
        Vector3 offset = CalculateConstrainOffset(min, max);
        if (offset.sqrMagnitude <= 0f) return false;
        target.localPosition += offset;
        targetBounds.center += offset;
        SpringPosition sp = target.GetComponent<SpringPosition>();
        if (sp != null) sp.enabled = false;
        return true;
    }

    public bool ConstrainTargetToBounds(Transform target, bool immediate)
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(transform, target);
        return ConstrainTargetToBounds(target, ref bounds, immediate);
    }

    public void Refresh() { if (onGeometryUpdated != null) onGeometryUpdated(); }

    /// <summary>
    /// These are empty here; NGUI flags the panel so its draw calls are rebuilt.
    /// </summary>
    public void SetDirty() { }

    public void MarkDirty() { }

    public void MarkDirty(bool includeChildren) { }

    // Brings the panel up to date now (nothing is built here).
    public void Update() { }

    // Rebuilds the panel's draw calls right away (nothing to rebuild here).
    public void MarkDirtyImm() { MarkDirtyImm(false); }

    public void MarkDirtyImm(bool includeChildren) { if (onGeometryUpdated != null) onGeometryUpdated(); }

    protected virtual void Awake() { }

    protected virtual void OnEnable()
    {
        if (!list.Contains(this))
        {
            list.Add(this);
            list.Sort(CompareFunc);
        }
    }

    protected virtual void OnDisable()
    {
        list.Remove(this);
    }

    protected virtual void Start() { mStarted = true; }
}

// Stand-in for the NGUI plug-in: UIWidget, a sized, coloured rectangle of the UI. It keeps its colour,
// alpha, depth, size and pivot; nothing is drawn. Bounds come from the size and pivot.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public enum AspectRatioSource
    {
        Free,
        BasedOnWidth,
        BasedOnHeight,
    }

    public delegate void OnDimensionsChanged(bool updateall);
    public delegate void OnAlphaChanged(float alpha);
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    public OnDimensionsChanged onChange;
    public OnAlphaChanged mOnAlphaChanged;
    public OnPostFillCallback onPostFill;

    // Index the game's lists give a widget (items of a list, rows of a table).
    public int memId;

    public bool autoResizeBoxCollider = false;
    public bool fillGeometry = true;

    [System.NonSerialized] public UIPanel mPanel;
    [System.NonSerialized] public UIDrawCall drawCall;

    public Color color
    {
        get { return mColor; }
        set
        {
            if (mColor.Equals(value)) return;
            bool alphaChange = mColor.a != value.a;
            mColor = value;
            MarkAsChanged();
            if (alphaChange) RaiseAlphaChanged();
        }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set
        {
            if (mColor.a == value) return;
            mColor.a = value;
            MarkAsChanged();
            RaiseAlphaChanged();
        }
    }

    internal void RaiseAlphaChanged()
    {
        if (mOnAlphaChanged != null) mOnAlphaChanged(finalAlpha);
    }

    /// <summary>
    /// Visibility here depends only on enabled, active and alpha. NGUI also requires the panel to
    /// show the widget, so widgets clipped out by the panel count as visible in this stub.
    /// </summary>
    public bool isVisible { get { return enabled && gameObject.activeInHierarchy && finalAlpha > 0.001f; } }

    public Pivot pivot
    {
        get { return mPivot; }
        set
        {
            if (mPivot == value) return;
            // The rectangle stays where it is on screen: the position moves with the pivot.
            Vector3 before = worldCorners[0];
            mPivot = value;
            Vector3 after = worldCorners[0];
            Transform t = cachedTransform;
            // The whole world offset is applied, z included; NGUI moves only x and y and then
            // rounds the local x and y to whole units.
            t.position = t.position + (before - after);
            MarkAsChanged();
        }
    }

    public int depth
    {
        get { return mDepth; }
        set
        {
            if (mDepth == value) return;
            mDepth = value;
            MarkAsChanged();
        }
    }

    /// <summary>
    /// The widget depth is returned alone; NGUI adds the panel depth times 1000, so widgets on
    /// different panels sort differently there.
    /// </summary>
    public int raycastDepth { get { return mDepth; } }

    public int width
    {
        get { return mWidth; }
        set { SetDimensions(value, mHeight); }
    }

    public int height
    {
        get { return mHeight; }
        set { SetDimensions(mWidth, value); }
    }

    public virtual int minWidth { get { return 2; } }
    public virtual int minHeight { get { return 2; } }

    public virtual Vector4 border { get { return Vector4.zero; } set { } }

    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    // x, y = bottom-left, z, w = top-right, relative to the widget's own position.
    public virtual Vector4 drawingDimensions
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    public override Vector3[] localCorners
    {
        get
        {
            Vector4 d = drawingDimensions;
            return new Vector3[]
            {
                new Vector3(d.x, d.y, 0f),
                new Vector3(d.x, d.w, 0f),
                new Vector3(d.z, d.w, 0f),
                new Vector3(d.z, d.y, 0f),
            };
        }
    }

    public override Vector3[] worldCorners
    {
        get
        {
            Vector3[] c = localCorners;
            Transform t = cachedTransform;
            for (int i = 0; i < 4; i++) c[i] = t.TransformPoint(c[i]);
            return c;
        }
    }

    public virtual Texture mainTexture { get { return null; } set { } }
    public virtual Material material { get { return null; } set { } }
    public virtual Shader shader { get { return null; } set { } }

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = UIPanel.Find(cachedTransform);
            return mPanel;
        }
        set { mPanel = value; }
    }

    public virtual void SetDimensions(int w, int h)
    {
        if (w < minWidth) w = minWidth;
        if (h < minHeight) h = minHeight;
        if (mWidth == w && mHeight == h) return;
        mWidth = w;
        mHeight = h;
        if (autoResizeBoxCollider) ResizeCollider();
        MarkAsChanged();
        if (onChange != null) onChange(false);
    }

    public override void SetRect(float x, float y, float width, float height)
    {
        Vector2 po = pivotOffset;
        float fx = x + po.x * width;
        float fy = y + po.y * height;
        int w = Mathf.FloorToInt(width + 0.5f);
        int h = Mathf.FloorToInt(height + 0.5f);
        cachedTransform.localPosition = new Vector3(Mathf.Floor(fx + 0.5f), Mathf.Floor(fy + 0.5f), cachedTransform.localPosition.z);
        SetDimensions(w, h);
    }

    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector4 d = drawingDimensions;
        box.center = new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f, box.center.z);
        box.size = new Vector3(d.z - d.x, d.w - d.y, box.size.z);
    }

    public virtual void MakePixelPerfect()
    {
        Vector3 pos = cachedTransform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        // Only x and y are rounded; NGUI also rounds z and resets the local scale to ±1 on x and y
        // and 1 on z.
        cachedTransform.localPosition = pos;
    }

    public override void MarkAsChanged()
    {
        base.MarkAsChanged();
    }

    protected virtual void OnEnable()
    {
        mPanel = null;
        mChanged = true;
    }

    protected virtual void OnDisable()
    {
        mPanel = null;
    }

    protected virtual void Awake() { }

    protected virtual void Start()
    {
        mStarted = true;
    }
}

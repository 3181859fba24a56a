// Stand-in for the NGUI plug-in: UIScrollView and UIDragScrollView. The scroll view moves its content
// (its own transform, with the panel's clip offset moving the other way) when dragged or told to;
// bounds come from the content widgets' sizes.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public bool disableDragIfFits = false;
    public float scrollWheelFactor = 0.25f;
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    // Whether content smaller than the view springs back to the start.
    public bool backWhenFits = true;

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    // Runs when a drag past the content's end springs back (pull to load more).
    public OnDragNotification onMoveBackToLastPosition;

    [System.NonSerialized] protected UIPanel mPanel;
    [System.NonSerialized] protected bool mPressed = false;
    [System.NonSerialized] protected bool mDragStarted = false;
    [System.NonSerialized] protected Vector3 mMomentum = Vector3.zero;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    public bool isDragging { get { return mPressed && mDragStarted; } }

    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }

    public bool canMoveHorizontally
    {
        get
        {
            return movement == Movement.Horizontal || movement == Movement.Unrestricted ||
                (movement == Movement.Custom && customMovement.x != 0f);
        }
    }

    public bool canMoveVertically
    {
        get
        {
            return movement == Movement.Vertical || movement == Movement.Unrestricted ||
                (movement == Movement.Custom && customMovement.y != 0f);
        }
    }

    public virtual bool shouldMoveHorizontally
    {
        get
        {
            float size = bounds.size.x;
            UIPanel p = panel;
            if (p != null && p.clipping == UIDrawCall.Clipping.SoftClip) size += p.clipSoftness.x * 2f;
            return p != null && Mathf.RoundToInt(size - p.width) > 0;
        }
    }

    public virtual bool shouldMoveVertically
    {
        get
        {
            float size = bounds.size.y;
            UIPanel p = panel;
            if (p != null && p.clipping == UIDrawCall.Clipping.SoftClip) size += p.clipSoftness.y * 2f;
            return p != null && Mathf.RoundToInt(size - p.height) > 0;
        }
    }

    public Vector3 currentMomentum
    {
        get { return mMomentum; }
        set { mMomentum = value; }
    }

    // The visible rectangle in the content's space: min x, min y, max x, max y.
    Vector4 VisibleRect()
    {
        UIPanel p = panel;
        if (p == null) return Vector4.zero;
        Vector4 cr = p.finalClipRegion;
        return new Vector4(cr.x - cr.z * 0.5f, cr.y - cr.w * 0.5f, cr.x + cr.z * 0.5f, cr.y + cr.w * 0.5f);
    }

    // True when the content's top is showing.
    public bool _isTop
    {
        get
        {
            Bounds b = bounds;
            return VisibleRect().w >= b.max.y - 1f;
        }
    }

    // True when the content's bottom is showing.
    public bool _isDown
    {
        get
        {
            Bounds b = bounds;
            return VisibleRect().y <= b.min.y + 1f;
        }
    }

    public void MoveRelative(Vector3 relative)
    {
        Transform t = transform;
        t.localPosition += relative;
        UIPanel p = panel;
        if (p != null)
        {
            Vector2 co = p.clipOffset;
            co.x -= relative.x;
            co.y -= relative.y;
            p.clipOffset = co;
        }
        UpdateScrollbars(false);
    }

    // Moves the content at once, without springs.
    public void MoveStaticly(Vector3 relative)
    {
        DisableSpring();
        MoveRelative(relative);
    }

    public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        UIPanel p = panel;
        if (p == null) return false;
        Bounds b = bounds;
        Vector3 constraint = p.CalculateConstrainOffset(b.min, b.max);
        if (!horizontal || !canMoveHorizontally) constraint.x = 0f;
        if (!vertical || !canMoveVertically) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f) return false;
        // instant is not passed on, so the content always jumps to the allowed position. NGUI
        // animates there with a SpringPanel unless instant is true.
        MoveRelative(constraint);
        mMomentum = Vector3.zero;
        return true;
    }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    public void ResetSpring() { DisableSpring(); }

    public void UpdateScrollbars() { UpdateScrollbars(true); }

    public virtual void UpdateScrollbars(bool recalculateBounds)
    {
        // recalculateBounds is ignored because bounds are measured again on every read here. NGUI
        // caches its bounds and recomputes them only when asked.
        Vector2 amount = GetDragAmount();
        if (horizontalScrollBar != null) horizontalScrollBar.value = amount.x;
        if (verticalScrollBar != null) verticalScrollBar.value = amount.y;
    }

    // 0 = at the start (left, top), 1 = at the end (right, bottom).
    Vector2 GetDragAmount()
    {
        Bounds b = bounds;
        Vector4 v = VisibleRect();
        float spanX = b.size.x - (v.z - v.x);
        float spanY = b.size.y - (v.w - v.y);
        float x = spanX > 0f ? Mathf.Clamp01((v.x - b.min.x) / spanX) : 0f;
        float y = spanY > 0f ? Mathf.Clamp01((b.max.y - v.w) / spanY) : 0f;
        return new Vector2(x, y);
    }

    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        DisableSpring();
        Bounds b = bounds;
        Vector4 v = VisibleRect();
        Vector3 move = Vector3.zero;
        if (canMoveHorizontally)
        {
            float spanX = Mathf.Max(0f, b.size.x - (v.z - v.x));
            float left = b.min.x + spanX * x;
            move.x = v.x - left;
        }
        if (canMoveVertically)
        {
            float spanY = Mathf.Max(0f, b.size.y - (v.w - v.y));
            float top = b.max.y - spanY * y;
            move.y = v.w - top;
        }
        if (move.sqrMagnitude > 0f) MoveRelative(move);
        if (updateScrollbars) UpdateScrollbars(false);
    }

    public void ResetPosition()
    {
        Vector2 po = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(po.x, 1f - po.y, true);
    }

    public void UpdatePosition() { UpdateScrollbars(false); }

    public void _MoveToTop() { SetDragAmount(0f, 0f, true); }

    public void _MoveToDown() { SetDragAmount(canMoveHorizontally ? 1f : 0f, 1f, true); }

    public void MoveToEnd() { SetDragAmount(1f, 1f, true); }

    // Scrolls so the item shows at the start of the view, as far as the content allows.
    public void _MoveToSel(Transform item)
    {
        if (item == null) return;
        Bounds content = bounds;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, item);
        Vector4 v = VisibleRect();
        float x = 0f, y = 0f;
        float spanX = content.size.x - (v.z - v.x);
        float spanY = content.size.y - (v.w - v.y);
        if (spanX > 0f) x = Mathf.Clamp01((b.min.x - content.min.x) / spanX);
        if (spanY > 0f) y = Mathf.Clamp01((content.max.y - b.max.y) / spanY);
        SetDragAmount(x, y, true);
    }

    public void Press(bool pressed)
    {
        if (!enabled || !gameObject.activeInHierarchy) return;
        if (pressed)
        {
            mPressed = true;
            mDragStarted = false;
            mMomentum = Vector3.zero;
            DisableSpring();
            return;
        }
        mPressed = false;
        if (mDragStarted)
        {
            mDragStarted = false;
            bool movedBack = restrictWithinPanel && RestrictWithinBounds(dragEffect == DragEffect.None);
            if (onDragFinished != null) onDragFinished();
            if (movedBack && onMoveBackToLastPosition != null) onMoveBackToLastPosition();
        }
    }

    public void Drag()
    {
        if (!enabled || !gameObject.activeInHierarchy) return;
        if (UICamera.currentTouch == null) return;
        if (disableDragIfFits && !shouldMoveHorizontally && !shouldMoveVertically) return;
        if (!mDragStarted)
        {
            mDragStarted = true;
            if (onDragStarted != null) onDragStarted();
        }
        // Moves by the raw touch delta and never builds up or applies mMomentum. NGUI projects the
        // touch onto the content's plane and turns drags into momentum that carries on after
        // release.
        Vector2 delta = UICamera.currentTouch.delta;
        Vector3 offset = Vector3.zero;
        if (movement == Movement.Horizontal) offset.x = delta.x;
        else if (movement == Movement.Vertical) offset.y = delta.y;
        else if (movement == Movement.Unrestricted) offset = new Vector3(delta.x, delta.y, 0f);
        else offset = new Vector3(delta.x * customMovement.x, delta.y * customMovement.y, 0f);
        MoveRelative(offset);
    }

    public void Scroll(float delta)
    {
        if (!enabled || !gameObject.activeInHierarchy || scrollWheelFactor == 0f) return;
        // The wheel moves the content at once by delta × scrollWheelFactor × 100 units. NGUI adds
        // the wheel to a scroll amount that its update applies over the following frames.
        Vector3 offset = canMoveVertically ? new Vector3(0f, -delta * scrollWheelFactor * 100f, 0f) : new Vector3(delta * scrollWheelFactor * 100f, 0f, 0f);
        MoveRelative(offset);
        if (restrictWithinPanel) RestrictWithinBounds(true);
    }

    protected virtual void Awake() { }

    protected virtual void Start()
    {
        UpdateScrollbars(true);
    }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    [SerializeField] UIScrollView draggablePanel;

    void OnEnable()
    {
        if (scrollView == null && draggablePanel != null)
        {
            scrollView = draggablePanel;
            draggablePanel = null;
        }
        if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
    }

    void OnPress(bool pressed)
    {
        if (scrollView != null && enabled && gameObject.activeInHierarchy) scrollView.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Drag();
    }

    void OnScroll(float delta)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Scroll(delta);
    }
}

// Stand-in for the NGUI plug-in: SpringPanel and SpringPosition, which ease a scroll view's content or
// an object's position towards a target over the engine's frames, then run onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    [System.NonSerialized] UIPanel mPanel;
    [System.NonSerialized] UIScrollView mDrag;

    void Start()
    {
        mPanel = GetComponent<UIPanel>();
        mDrag = GetComponent<UIScrollView>();
    }

    void Update() { AdvanceTowardsPosition(); }

    protected virtual void AdvanceTowardsPosition()
    {
        if (mPanel == null) mPanel = GetComponent<UIPanel>();
        float delta = Time.unscaledDeltaTime;
        Transform trans = transform;
        Vector3 before = trans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) after = target;

        Vector3 offset = after - before;
        trans.localPosition = after;
        if (mPanel != null)
        {
            Vector2 co = mPanel.clipOffset;
            co.x -= offset.x;
            co.y -= offset.y;
            mPanel.clipOffset = co;
        }
        if (mDrag != null) mDrag.UpdateScrollbars(false);

        if (done)
        {
            enabled = false;
            if (onFinished != null)
            {
                current = this;
                onFinished();
                current = null;
            }
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}

public class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPosition current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public bool worldSpace = false;
    public bool ignoreTimeScale = false;
    public bool updateScrollView = false;
    public OnFinished onFinished;

    [SerializeField] GameObject eventReceiver;
    public string callWhenFinished;

    [System.NonSerialized] UIScrollView mSv;

    void Start()
    {
        if (updateScrollView) mSv = NGUITools.FindInParents<UIScrollView>(gameObject);
    }

    void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        Transform trans = transform;
        Vector3 before = worldSpace ? trans.position : trans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
        // The spring stops once it is within 0.1 units (squared distance 0.01), whatever the
        // distance travelled. NGUI's SpringPosition sets its stop threshold from the distance left
        // when the move starts.
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) after = target;
        if (worldSpace) trans.position = after;
        else trans.localPosition = after;
        if (mSv != null) mSv.UpdateScrollbars(true);
        if (!done) return;

        enabled = false;
        current = this;
        if (onFinished != null) onFinished();
        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
        current = null;
    }

    public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>();
        if (sp == null) sp = go.AddComponent<SpringPosition>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        if (!sp.enabled) sp.enabled = true;
        return sp;
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    /// <summary>
    /// nextPageThreshold is never read here. In NGUI, a drag longer than this threshold moves the
    /// centering on to the next or previous child instead of the closest one.
    /// </summary>
    public float nextPageThreshold = 0f;
    public SpringPanel.OnFinished onFinished;
    public OnCenterCallback onCenter;

    [System.NonSerialized] UIScrollView mScrollView;
    [System.NonSerialized] GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    void Start() { Recenter(); }

    void OnEnable() { if (mScrollView != null) mScrollView.onDragFinished = OnDragFinished; }

    void OnDragFinished() { if (enabled) Recenter(); }

    // Centers the child closest to the middle of the view.
    public void Recenter()
    {
        if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
            if (mScrollView == null) return;
            mScrollView.onDragFinished = OnDragFinished;
        }
        UIPanel panel = mScrollView.panel;
        if (panel == null) return;
        Transform trans = transform;
        if (trans.childCount == 0) return;
        Vector3[] corners = panel.worldCorners;
        Vector3 center = (corners[0] + corners[2]) * 0.5f;
        float best = float.MaxValue;
        Transform closest = null;
        for (int i = 0; i < trans.childCount; ++i)
        {
            Transform t = trans.GetChild(i);
            if (!t.gameObject.activeInHierarchy) continue;
            float d = Vector3.SqrMagnitude(t.position - center);
            if (d < best) { best = d; closest = t; }
        }
        CenterOn(closest, center);
    }

    void CenterOn(Transform target, Vector3 panelCenter)
    {
        if (target == null || mScrollView == null || mScrollView.panel == null) return;
        Transform panelTrans = mScrollView.panel.transform;
        mCenteredObject = target.gameObject;
        Vector3 cp = panelTrans.InverseTransformPoint(target.position);
        Vector3 cc = panelTrans.InverseTransformPoint(panelCenter);
        Vector3 localOffset = cp - cc;
        if (!mScrollView.canMoveHorizontally) localOffset.x = 0f;
        if (!mScrollView.canMoveVertically) localOffset.y = 0f;
        localOffset.z = 0f;
        mScrollView.currentMomentum = Vector3.zero;
        SpringPanel.Begin(panelTrans.gameObject, panelTrans.localPosition - localOffset, springStrength).onFinished = onFinished;
        if (onCenter != null) onCenter(mCenteredObject);
    }

    public void CenterOn(Transform target)
    {
        if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScrollView == null || mScrollView.panel == null) return;
        Vector3[] corners = mScrollView.panel.worldCorners;
        CenterOn(target, (corners[0] + corners[2]) * 0.5f);
    }
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    /// <summary>
    /// cullContent is never read here. With it on, NGUI's UIWrapContent deactivates the items that
    /// lie outside the panel's clipped area while it wraps them.
    /// </summary>
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;
    public bool hideInactive = false;
    public OnInitializeItem onInitializeItem;

    [System.NonSerialized] protected UIPanel mPanel;
    [System.NonSerialized] protected UIScrollView mScroll;
    [System.NonSerialized] protected bool mHorizontal = false;
    [System.NonSerialized] protected bool mFirstTime = true;
    [System.NonSerialized] protected System.Collections.Generic.List<Transform> mChildren = new System.Collections.Generic.List<Transform>();

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        mFirstTime = false;
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    public void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        mChildren.Clear();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeInHierarchy) continue;
            mChildren.Add(t);
        }
        if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal);
        else mChildren.Sort(UIGrid.SortVertical);
        ResetChildPositions();
    }

    public void SortAlphabetically()
    {
        if (!CacheScrollView()) return;
        mChildren.Clear();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeInHierarchy) continue;
            mChildren.Add(t);
        }
        mChildren.Sort(UIGrid.SortByName);
        ResetChildPositions();
    }

    protected bool CacheScrollView()
    {
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    protected virtual void ResetChildPositions()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    // Moves the items that left the view to the other end, so the few items cover any length.
    public virtual void WrapContent()
    {
        if (mPanel == null || mChildren.Count == 0) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        Vector3 center = transform.InverseTransformPoint((corners[0] + corners[2]) * 0.5f);
        float span = extents * 2f;
        bool allWithinRange = minIndex == maxIndex;
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
            float shift = 0f;
            if (distance < -extents) shift = span;
            else if (distance > extents) shift = -span;
            if (shift == 0f) continue;
            Vector3 next = pos;
            if (mHorizontal) next.x += shift; else next.y += shift;
            int realIndex = mHorizontal ? Mathf.RoundToInt(next.x / itemSize) : Mathf.RoundToInt(next.y / itemSize);
            if (allWithinRange || (minIndex <= realIndex && realIndex <= maxIndex))
            {
                t.localPosition = next;
                UpdateItem(t, i);
            }
        }
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        int realIndex = mHorizontal
            ? Mathf.RoundToInt(item.localPosition.x / itemSize)
            : Mathf.RoundToInt(item.localPosition.y / itemSize);
        onInitializeItem(item.gameObject, index, realIndex);
    }
}

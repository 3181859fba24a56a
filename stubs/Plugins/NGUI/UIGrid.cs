// Stand-in for the NGUI plug-in: UIWidgetContainer and UIGrid, which lays its children out in fixed
// cells (cellWidth x cellHeight), maxPerLine to a line, sorted as asked.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }

public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Arrangement
    {
        Horizontal,
        Vertical,
        CellSnap,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
        Horizontal,
        Vertical,
        Custom,
    }

    // The pivot names as subclasses write them (Pivot.TopLeft, ...).
    protected static class Pivot
    {
        public const UIWidget.Pivot TopLeft = UIWidget.Pivot.TopLeft;
        public const UIWidget.Pivot Top = UIWidget.Pivot.Top;
        public const UIWidget.Pivot TopRight = UIWidget.Pivot.TopRight;
        public const UIWidget.Pivot Left = UIWidget.Pivot.Left;
        public const UIWidget.Pivot Center = UIWidget.Pivot.Center;
        public const UIWidget.Pivot Right = UIWidget.Pivot.Right;
        public const UIWidget.Pivot BottomLeft = UIWidget.Pivot.BottomLeft;
        public const UIWidget.Pivot Bottom = UIWidget.Pivot.Bottom;
        public const UIWidget.Pivot BottomRight = UIWidget.Pivot.BottomRight;
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly = false;
    public bool hideInactive = false;
    public bool keepWithinPanel = false;

    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    [SerializeField] bool sorted = false;

    [System.NonSerialized] protected bool mReposition = false;
    [System.NonSerialized] protected UIPanel mPanel;
    [System.NonSerialized] protected bool mInitDone = false;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        if (sorting != Sorting.None && arrangement != Arrangement.CellSnap)
        {
            if (sorting == Sorting.Alphabetic) list.Sort(SortByName);
            else if (sorting == Sorting.Horizontal) list.Sort(SortHorizontal);
            else if (sorting == Sorting.Vertical) list.Sort(SortVertical);
            else if (onCustomSort != null) list.Sort(onCustomSort);
            else Sort(list);
        }
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    public int GetIndex(Transform trans) { return GetChildList().IndexOf(trans); }

    public void AddChild(Transform trans) { AddChild(trans, true); }

    public void AddChild(Transform trans, bool sort)
    {
        if (trans == null) return;
        trans.parent = transform;
        ResetPosition(GetChildList());
    }

    public bool RemoveChild(Transform t)
    {
        List<Transform> list = GetChildList();
        if (!list.Remove(t)) return false;
        ResetPosition(list);
        return true;
    }

    protected virtual void Init()
    {
        mInitDone = true;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
    }

    protected virtual void Start()
    {
        if (!mInitDone) Init();
        bool smooth = animateSmoothly;
        animateSmoothly = false;
        Reposition();
        animateSmoothly = smooth;
        enabled = false;
    }

    protected virtual void Update()
    {
        Reposition();
        enabled = false;
    }

    void OnValidate() { if (!Application.isPlaying && NGUITools.GetActive(this)) Reposition(); }

    // Children of one name keep their order in the hierarchy (a list's clones lie where they were added).
    public static int SortByName(Transform a, Transform b)
    {
        // NGUI's SortByName is a plain string.Compare, culture-aware and with no tie-break. This
        // one compares ordinally, so "Item" sorts before "apple". For same-named children of one
        // parent it falls back to sibling order.
        int c = string.CompareOrdinal(a.name, b.name);
        return c != 0 || a.parent != b.parent ? c : a.GetSiblingIndex().CompareTo(b.GetSiblingIndex());
    }
    public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
    public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

    protected virtual void Sort(List<Transform> list) { }

    public virtual void Reposition()
    {
        if (Application.isPlaying && !mInitDone && NGUITools.GetActive(gameObject)) Init();

        if (sorted)
        {
            sorted = false;
            if (sorting == Sorting.None) sorting = Sorting.Alphabetic;
        }

        List<Transform> list = GetChildList();
        ResetPosition(list);
        if (keepWithinPanel) ConstrainWithinPanel();
        if (onReposition != null) onReposition();
    }

    /// <summary>
    /// NGUI's version also refreshes the panel's UIScrollView scrollbars after constraining. This
    /// stub only constrains.
    /// </summary>
    public void ConstrainWithinPanel()
    {
        if (mPanel != null) mPanel.ConstrainTargetToBounds(transform, true);
    }

    protected virtual void ResetPosition(List<Transform> list)
    {
        mReposition = false;
        int x = 0;
        int y = 0;
        int maxX = 0;
        int maxY = 0;

        for (int i = 0, imax = list.Count; i < imax; ++i)
        {
            Transform t = list[i];
            Vector3 pos = t.localPosition;
            float depth = pos.z;

            if (arrangement == Arrangement.CellSnap)
            {
                if (cellWidth > 0f) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
                if (cellHeight > 0f) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
            }
            else
            {
                pos = arrangement == Arrangement.Horizontal
                    ? new Vector3(cellWidth * x, -cellHeight * y, depth)
                    : new Vector3(cellWidth * y, -cellHeight * x, depth);
            }

            if (animateSmoothly && Application.isPlaying && Vector3.SqrMagnitude(t.localPosition - pos) >= 0.0001f)
            {
                SpringPosition sp = SpringPosition.Begin(t.gameObject, pos, 15f);
                sp.updateScrollView = true;
                sp.ignoreTimeScale = true;
            }
            else t.localPosition = pos;

            maxX = Mathf.Max(maxX, x);
            maxY = Mathf.Max(maxY, y);

            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }

        // the whole block moves so that its pivot point sits at the grid's origin
        if (pivot != UIWidget.Pivot.TopLeft)
        {
            Vector2 po = NGUIMath.GetPivotOffset(pivot);
            int across = arrangement == Arrangement.Horizontal ? maxX : maxY;
            int down = arrangement == Arrangement.Horizontal ? maxY : maxX;
            float fx = across * cellWidth * po.x;
            float fy = -down * cellHeight * (1f - po.y);

            Transform myTrans = transform;
            for (int i = 0; i < myTrans.childCount; ++i)
            {
                Transform t = myTrans.GetChild(i);
                SpringPosition sp = t.GetComponent<SpringPosition>();
                if (sp != null && sp.enabled)
                {
                    sp.target.x -= fx;
                    sp.target.y -= fy;
                }
                else
                {
                    Vector3 pos = t.localPosition;
                    pos.x -= fx;
                    pos.y -= fy;
                    t.localPosition = pos;
                }
            }
        }
    }
}

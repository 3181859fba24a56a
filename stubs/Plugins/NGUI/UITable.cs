// Stand-in for the NGUI plug-in: UITable, which lays its children out in rows and columns sized by
// each child's widget bounds.
using System.Collections.Generic;
using UnityEngine;

public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Direction
    {
        Down,
        Up,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
        Horizontal,
        Vertical,
        Custom,
    }

    public int columns = 0;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
    public bool hideInactive = true;
    public bool keepWithinPanel = false;
    public Vector2 padding = Vector2.zero;

    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    [SerializeField] bool sorted = false;

    [System.NonSerialized] protected UIPanel mPanel;
    [System.NonSerialized] protected bool mInitDone = false;
    [System.NonSerialized] protected bool mReposition = false;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            // Only activeSelf is checked, so a child still counts while the table itself is
            // inactive. NGUI tests activeInHierarchy through NGUITools.GetActive.
            if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
        }
        if (sorting != Sorting.None)
        {
            if (sorting == Sorting.Alphabetic) list.Sort(UIGrid.SortByName);
            else if (sorting == Sorting.Horizontal) list.Sort(UIGrid.SortHorizontal);
            else if (sorting == Sorting.Vertical) list.Sort(UIGrid.SortVertical);
            else if (onCustomSort != null) list.Sort(onCustomSort);
            else Sort(list);
        }
        return list;
    }

    protected virtual void Sort(List<Transform> list) { list.Sort(UIGrid.SortByName); }

    protected virtual void Start()
    {
        Init();
        Reposition();
        enabled = false;
    }

    protected virtual void Init()
    {
        mInitDone = true;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
    }

    protected virtual void LateUpdate()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    // Lays the children out: each column as wide as its widest child, each row as tall as its
    // tallest, with padding around every cell; a child sits in its cell as cellAlignment says.
    protected void RepositionVariableSize(List<Transform> children)
    {
        int count = children.Count;
        int colCount = columns > 0 ? Mathf.Min(columns, count) : 1;
        int rowCount = columns > 0 ? (count + columns - 1) / columns : count;
        Bounds[] measured = new Bounds[count];
        float[] colWidth = new float[Mathf.Max(1, colCount)];
        float[] rowHeight = new float[Mathf.Max(1, rowCount)];

        for (int i = 0; i < count; ++i)
        {
            Transform t = children[i];
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, !hideInactive);
            Vector3 s = t.localScale;
            b.SetMinMax(Vector3.Scale(b.min, s), Vector3.Scale(b.max, s));
            measured[i] = b;
            int col = columns > 0 ? i % columns : 0;
            int row = columns > 0 ? i / columns : i;
            colWidth[col] = Mathf.Max(colWidth[col], b.size.x);
            rowHeight[row] = Mathf.Max(rowHeight[row], b.size.y);
        }

        float[] colStart = new float[colWidth.Length];
        float totalWidth = 0f;
        for (int c = 0; c < colWidth.Length; ++c)
        {
            colStart[c] = totalWidth;
            totalWidth += colWidth[c] + padding.x * 2f;
        }
        float[] rowStart = new float[rowHeight.Length];
        float totalHeight = 0f;
        for (int r = 0; r < rowHeight.Length; ++r)
        {
            rowStart[r] = totalHeight;
            totalHeight += rowHeight[r] + padding.y * 2f;
        }

        Vector2 align = NGUIMath.GetPivotOffset(cellAlignment);
        for (int i = 0; i < count; ++i)
        {
            Transform t = children[i];
            Bounds b = measured[i];
            int col = columns > 0 ? i % columns : 0;
            int row = columns > 0 ? i / columns : i;
            float spareX = colWidth[col] - b.size.x;
            float spareY = rowHeight[row] - b.size.y;

            Vector3 pos = t.localPosition;
            float left = colStart[col] + padding.x + spareX * align.x;
            pos.x = left - b.min.x;
            if (direction == Direction.Down)
            {
                float top = -(rowStart[row] + padding.y) - spareY * (1f - align.y);
                pos.y = top - b.max.y;
            }
            else
            {
                float bottom = rowStart[row] + padding.y + spareY * align.y;
                pos.y = bottom - b.min.y;
            }
            t.localPosition = pos;
        }

        if (pivot != UIWidget.Pivot.TopLeft)
        {
            // the block moves so that its pivot point sits at the table's origin
            Vector2 po = NGUIMath.GetPivotOffset(pivot);
            float shiftX = totalWidth * po.x;
            float shiftY = direction == Direction.Down ? -totalHeight * (1f - po.y) : totalHeight * po.y;
            for (int i = 0; i < count; ++i)
            {
                Transform t = children[i];
                SpringPosition sp = t.GetComponent<SpringPosition>();
                if (sp != null && sp.enabled)
                {
                    sp.target.x -= shiftX;
                    sp.target.y -= shiftY;
                }
                else
                {
                    Vector3 pos = t.localPosition;
                    pos.x -= shiftX;
                    pos.y -= shiftY;
                    t.localPosition = pos;
                }
            }
        }
    }

    public virtual void Reposition()
    {
        if (Application.isPlaying && !mInitDone && NGUITools.GetActive(gameObject)) Init();

        mReposition = false;
        if (sorted)
        {
            sorted = false;
            if (sorting == Sorting.None) sorting = Sorting.Alphabetic;
        }
        Transform myTrans = transform;
        List<Transform> ch = GetChildList();
        if (ch.Count > 0) RepositionVariableSize(ch);

        if (keepWithinPanel && mPanel != null)
        {
            mPanel.ConstrainTargetToBounds(myTrans, true);
            UIScrollView sv = mPanel.GetComponent<UIScrollView>();
            if (sv != null) sv.UpdateScrollbars(true);
        }

        if (onReposition != null) onReposition();
    }

    // Repositions the tables nested under this one first (deepest first), then this one.
    public void RepositionAll()
    {
        UITable[] tables = GetComponentsInChildren<UITable>();
        for (int i = tables.Length - 1; i >= 0; i--)
            if (tables[i] != this) tables[i].Reposition();
        Reposition();
    }

    // Repositions at the end of this frame.
    public void RepositionLater() { repositionNow = true; }
}

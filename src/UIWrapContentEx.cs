/*
 * Recycles a fixed set of child transforms inside an NGUI scroll view so that a list of ItemCount
 * entries, laid out PerLine to a row or column, scrolls as if every entry existed. Setup collects
 * and sorts the children, places them on a grid of itemSize cells, and hooks the panel's clip-move
 * and the scroll view's drag-finished callbacks. On each clip move, WrapContent jumps any line
 * that has drifted more than half the grid's span from the panel centre to the other end.
 * UpdateItem then derives each child's data index from its local position and passes it to
 * onInitializeItem. Jump methods reset the view, shift the scroll view and the children by whole
 * lines, and set mIgnore so that the next wrap pass is skipped.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An alternative to the UITable and UIGrid when working with lists of items. This component will re-position items in their parent container
/// so that the list appears to be endless, even though in reality the player never sees more than a few of the items at the same time. In the
/// example on the right each child was 100 pixels tall, and there were 30 of them. With the wrapped content component only 11 items get created,
/// and they positioned themselves as needed.
/// For an infinitely scrolling list of items you should be using this script and not the table or the grid!
/// </summary>

[AddComponentMenu("NGUI/Interaction/Wrap ContentEx")]
public class UIWrapContentEx : MonoBehaviour
{
    /// <summary>
    /// Number of data entries, as opposed to the number of recycled children, which is held in
    /// mCount.
    /// </summary>
    int itemCount;
    public bool BackToTopWhenCountChanged = false;
    public int ItemCount
    {
        get
        {
            return itemCount;
        }
        set
        {
            // The refresh and the jump run only when the value actually changes, so assigning the
            // same count twice does nothing.
            if (itemCount != value)
            {
                itemCount = value;
                // Rebinds every child first, so that children whose index is now at or past the
                // new count are deactivated by UpdateItem.
                OnItemCountChanged();
                if (BackToTopWhenCountChanged)
                {
                    _MoveToTop();
                }
            }
        }
    }

    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
    public delegate void OnMoveToEnd();
    public delegate void OnMoveToTop();

    /// <summary>
    /// Items per row (vertical) or per column (horizontal); it is used as a divisor throughout, so
    /// it must be at least 1.
    /// </summary>
    public int PerLine;
    public Vector2 itemSize = Vector2.zero; 
    public List<Transform> mChildren = new List<Transform>();
    public OnInitializeItem onInitializeItem;
    public OnMoveToEnd onMoveToEnd;
    public OnMoveToTop onMoveToTop;
    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    /// <summary>
    /// Number of lines formed by the children, ceil(mCount / PerLine); set by ResetChildPositions.
    /// </summary>
    int mLineCount;
    int mCount = 0;
    Vector3 offsets = Vector3.zero;
    Vector3 nextPos;
    Vector3[] corners = new Vector3[4];
    /// <summary>
    /// Target data index for the next jump; stays -1 until MoveListByRealIndex is called.
    /// </summary>
    int mRealIndex = -1;
    SpringPanel sp;
    /// <summary>
    /// When true, the next WrapContent call clears the flag and returns without moving anything.
    /// </summary>
    bool mIgnore = false;
    private bool isInit = false;
    public GameObject AddDefaultChild(GameObject prefab)
    {
        if (prefab != null)
        {
            GameObject go = NGUITools.AddChild(this.gameObject, prefab);
            return go;
        }
        return null;
    }
    /// <summary>
    /// Half the total span of all child lines along the scroll axis; a line farther than this from
    /// the panel centre gets wrapped.
    /// </summary>
    private float extents;
    private float ext2;
    protected void Awake()
    {
        // Once Init has run, later Awake calls return at once; Init sets the flag only after its
        // own Awake call, so that one call still does the full setup.
        if (isInit)
        {
            return;
        }
        // Cache the transform
        mTrans = transform;

        // Cache the panel and the scroll view
        if(mPanel == null)
        {
            mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        }
        if (mScroll == null)
        {
            mScroll = mPanel.GetComponent<UIScrollView>();
        }

        // Wrap all the items
        SortAlphabetically();
        // Runs after the children have been laid out from the origin, so they are wrapped against
        // the panel's current clip position.
        WrapContent();
        if (mScroll != null)
        {
            mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        }
        if (mScroll != null)
        {
            mScroll.onDragFinished = OnDragEnd;
        }
    }
    public void Init()
    {
        Awake();
        isInit = true;
    }
    protected virtual void Start()
    {
    }
    void OnDragEnd()
    {
        if (sp != null)
            sp.enabled = true;
        if (mScroll != null)
        {
            // A negative vertical constrain offset on the content bounds is taken to mean the
            // content was dragged past its end, which raises onMoveToEnd.
            Vector3 vo = mScroll.panel.CalculateConstrainOffset(mScroll.bounds.min, mScroll.bounds.max);
            if (vo.y < 0f)
            {
                if (onMoveToEnd != null)
                {
                    onMoveToEnd();
                }
            }
        }
    }
    void OnItemCountChanged()
    {
        for (int index = 0; index < mLineCount; index++)
        {            
            Transform t = null;
            for (int j = 0; j < PerLine; j++)
            {
                // Stops at the last real child when the final line is only partly filled; for
                // example, with 7 children and PerLine 3 the third line has one child.
                if (index * PerLine + j == mCount)
                {
                    return;
                }
                t = mChildren[index * PerLine + j];
                UpdateItem(t, j);
            }
        }
    }

    [ContextMenu("BackToTop")]
    public void BackToTop()
    {
        if (mScroll == null || mPanel == null)
        {
            Init();
        }
        mScroll.ResetPosition();
        // Puts the children back on their starting grid and rebinds them, matching the reset
        // scroll position.
        ResetChildPositions();
        mPanel.MarkDirtyImm();
    }
    [ContextMenu("BackToTop2")]
    public void BackToTop2()
    {
        if (mScroll == null || mPanel == null)
        {
            Init();
        }
        if (mChildren != null)
        {
            int memId = 0;
            // The smallest memId among the children's view models is treated as the data index of
            // the first bound item; with no view models it falls back to 0.
            List<UIViewModelBase> listTmp = new List<UIViewModelBase>();
            for (int i = 0, c = mChildren.Count; i < c; ++i)
            {
                UIViewModelBase tmpModel = mChildren[i].GetComponent<UIViewModelBase>();
                if (tmpModel != null)
                {
                    listTmp.Add(tmpModel);
                }
            }
            listTmp.Sort((UIViewModelBase x, UIViewModelBase y) =>
            {
                return x.memId.CompareTo(y.memId);
            });
            memId = listTmp.Count > 0 ? listTmp[0].memId : 0;
            int lineNum = GetRealLineOfIndex(memId);
            // This moves in the opposite sign to the offset used by _MoveListByRealIndex, which
            // calls this method first and then applies its own line offset.
            if (mScroll.canMoveHorizontally)
            {
                offsets.Set(itemSize.x * lineNum, 0f, 0f);
            }
            else if (mScroll.canMoveVertically)
            {
                offsets.Set(0f, -itemSize.y * lineNum, 0f);
            }
            mScroll.ResetPosition();
            mScroll.MoveStaticly(offsets);
            ResetChildPositions();
            mPanel.MarkDirtyImm();
        }
    }
    protected virtual void OnMove(UIPanel panel)
    {
        WrapContent();
    }
    [ContextMenu("Sort Based on Scroll Movement")]
    public virtual void SortBasedOnScrollMovement()
    {
        // Does nothing unless a scroll view with purely horizontal or vertical movement is found.
        if (!CacheScrollView()) return;

        // First get all child objects
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            mChildren.Add(mTrans.GetChild(i));
        }

        // Sort the list of children so that they are in order
        if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal);
        else mChildren.Sort(UIGrid.SortVertical);
        ResetChildPositions();
    }
    [ContextMenu("Sort Alphabetically")]
    public virtual void SortAlphabetically()
    {
        if (!CacheScrollView()) return;

        // First get all child objects
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            mChildren.Add(mTrans.GetChild(i));
        }

        // Sort the list of children so that they are in order
        mChildren.Sort(UIGrid.SortByName);
        ResetChildPositions();
    }
    protected bool CacheScrollView()
    {
        if (mTrans == null)
        {
            mTrans = transform;
        }

        // Cache the panel and the scroll view
        if (mPanel == null)
        {
            mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        }
        if (mPanel != null)
        {
            mScroll = mPanel.GetComponent<UIScrollView>();
        }

        if (mScroll == null)
        {
            return false;
        }

        // Any other movement type, such as unrestricted, makes the method return false, and
        // callers then skip sorting.
        if (mScroll.movement == UIScrollView.Movement.Horizontal)
        {
            mHorizontal = true;
        }
        else if (mScroll.movement == UIScrollView.Movement.Vertical)
        {
            mHorizontal = false;
        }
        else
        {
            return false;
        }
        return true;
    }
    [ContextMenu("ResetPostion")]
    protected virtual void ResetChildPositions(bool update=true)
    {
        // Recomputes mCount and mLineCount from the current list; for example, 11 children with
        // PerLine 3 give 4 lines.
        mCount = mChildren.Count;         
        int columnPer = this.PerLine;
        Transform t = null;
        mLineCount = mCount / columnPer;
        if (mChildren.Count % (columnPer) != 0) mLineCount++;
        for (int x = 0, processCount = 0, incCount = mChildren.Count; x < incCount; ++x)
        {
            t = mChildren[x];
            if (t == null) continue;
            // In vertical mode, list index x goes to column processCount and row x / PerLine; for
            // example, child 7 with PerLine 3 sits at (itemSize.x, -2 * itemSize.y). Horizontal
            // mode swaps the axes.
            t.localPosition = mHorizontal ? new Vector3(x / columnPer * itemSize.x, -(processCount++) * itemSize.y, 0f) :
                new Vector3(processCount++ * itemSize.x, -(x / columnPer) * itemSize.y, 0f);
            if (processCount == columnPer) processCount = 0;
        }
        for (int index = 0; index < mLineCount; index++)
        {            
            t = null;
            for (int j = 0; j < columnPer; j++)
            {
                if (index * columnPer + j == mCount)
                {
                    return;
                }
                t = mChildren[index * columnPer + j];
                // With update false the children are repositioned but not rebound.
                if (update)
                {
                    UpdateItem(t, j);
                }
            }
        }
    }
    protected void CachePanelCorner()
    {
        // Converts the panel's world corners into this transform's local space, the same
        // conversion WrapContent does at its start.
        Vector3[] panelSides = mPanel.worldCorners;

        for (int i = 0; i < 4; i++)
        {
            var p = panelSides[i];
            p = mTrans.InverseTransformPoint(p);
            corners[i] = p;
        }
    }
    void WrapContent()
    {
        if (mIgnore)
        {
            mIgnore = false;
            return;
        }
        int columnPer = this.PerLine;
        corners = mPanel.worldCorners;

        for (int i = 0; i < 4; i++)
        {
            var p = corners[i];
            p = mTrans.InverseTransformPoint(p);
            corners[i] = p;
        }
        // corners[0] and corners[2] are opposite corners, so their midpoint is the centre of the
        // clip area in local space.
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        bool updateItem = false;
        if (mHorizontal)
        {
            // The span of all lines is mLineCount * itemSize; a line that is more than half of it
            // away from the centre is moved by the full span, ext2, to the opposite end.
            extents = itemSize.x * mLineCount * 0.5f;
            ext2 = extents * 2f;
            int listLength = 0;
            Vector3 translitate = Vector3.zero;
            Transform nearestItemTrans;
            float distance = 0f;
            for (int j = 0; j < mLineCount; j++)
            {
                nearestItemTrans = mChildren[j * PerLine];
                distance = nearestItemTrans.localPosition.x - center.x;
                if (distance < -extents)
                {
                    nextPos = mChildren[j * columnPer].localPosition;
                    nextPos.x += ext2;
                    // The data index of the line's first slot after the jump must not exceed
                    // itemCount; otherwise wrapping stops for this whole pass, leaving later lines
                    // unchecked until the next clip move.
                    if (GetRealIndex(nextPos) > itemCount)
                    {
                        return;
                    }
                    listLength = 0;
                    for (int i = 0; i < PerLine; i++)
                    {
                        if (j * PerLine + i >= mCount)
                        {
                            break;
                        }
                        nearestItemTrans = mChildren[j * PerLine + i];
                        translitate = nearestItemTrans.localPosition;
                        translitate.x += ext2;
                        nearestItemTrans.localPosition = translitate;
                        UpdateItem(nearestItemTrans, i);
                    }
                    distance = translitate.x - center.x;
                }
                else if (distance > extents)
                {
                    nextPos = mChildren[j * columnPer].localPosition;
                    nextPos.x -= ext2;
                    listLength = 0;
                    for (int i = 0; i < PerLine; i++)
                    {
                        if (j * PerLine + i >= mCount)
                        {
                            break;
                        }
                        nearestItemTrans = mChildren[j * PerLine + i];
                        translitate = nearestItemTrans.localPosition;
                        translitate.x -= ext2;
                        // A jump that would give a negative data index, which lies before the
                        // first entry, stops the pass.
                        if (GetRealIndex(nextPos) < 0) {
                            return;
                        }
                        nearestItemTrans.localPosition = translitate;
                        UpdateItem(nearestItemTrans, i);
                    }
                    distance = translitate.x - center.x;
                }
            }
        }
        else
        {
            extents = itemSize.y * mLineCount * 0.5f;
            ext2 = extents * 2f;
            int listLength = 0;
            Vector3 translitate = Vector3.zero;
            Transform nearestItemTrans;
            float distance = 0f;
            for (int j = 0; j < mLineCount; j++)
            {
                nearestItemTrans = mChildren[j * PerLine];
                distance = nearestItemTrans.localPosition.y - center.y;
                if (distance < -extents)
                {
                    nextPos = mChildren[j * columnPer].localPosition;
                    nextPos.y += ext2;
                    // Moving a line up toward the start is refused once its first slot would map
                    // to a negative data index.
                    if (GetRealIndex(nextPos) < 0) {
                        return;
                    }
                    listLength = 0;
                    for (int i = 0; i < PerLine; i++)
                        {
                            if (j * PerLine + i >= mCount)
                            {
                                break;
                            }
                            nearestItemTrans = mChildren[j * PerLine + i];
                            translitate = nearestItemTrans.localPosition;
                            translitate.y += ext2;
                            nearestItemTrans.localPosition = translitate;
                            UpdateItem(nearestItemTrans, i);
                        }
                    
                    distance = translitate.y - center.y;
                }
                else if (distance > extents)
                {
                    nextPos = mChildren[j * columnPer].localPosition;
                    nextPos.y -= ext2;
                    // Moving a line down is refused once its first slot would map past itemCount.
                    // A line starting exactly at itemCount still moves, and UpdateItem then hides
                    // its items.
                    if (GetRealIndex(nextPos) > itemCount)
                    {
                        return;
                    }
                    listLength = 0;
                    for (int i = 0; i < PerLine; i++)
                    {
                        if (j * PerLine + i >= mCount)
                        {
                            break;
                        }
                        nearestItemTrans = mChildren[j * PerLine + i];
                        translitate = nearestItemTrans.localPosition;
                        
                        translitate.y -= ext2;
                        nearestItemTrans.localPosition = translitate;
                        UpdateItem(nearestItemTrans, i);
                    }

                    distance = translitate.y - center.y;
                }
            }
        }
        
        mScroll.restrictWithinPanel = !updateItem;
    }
    protected virtual void UpdateItem(Transform item, int perindex)
    {
        if (item == null)
        {
            return;
        }
        // The data index comes only from the item's local position and column, so any code that
        // moves children must keep them on exact itemSize multiples.
        int realIndex = GetRealIndex(item.localPosition, perindex);
        if (onInitializeItem != null)
        {
            // Active state is changed only when a callback is set; items whose index is at or past
            // itemCount are hidden but still passed to the callback.
            item.gameObject.SetActive(realIndex < itemCount);
            onInitializeItem(item.gameObject, perindex, realIndex);
        }
    }
    private int GetRealIndex(Vector3 pos, int perindex=0)
    {
        // The line number is read from y (negated, since lines go downward) for vertical movement
        // and from x otherwise, then turned into a flat index of line * PerLine + column.
        int index = mScroll.movement == UIScrollView.Movement.Vertical ? -Mathf.RoundToInt(pos.y / itemSize.y) : Mathf.RoundToInt(pos.x / itemSize.x);
        index *= PerLine;
        index += perindex;
        return index;
    }

    public void MoveListByRealIndex(int realindex, bool center = false)
    {
        mRealIndex = realindex;
        _MoveListByRealIndex(center);
    }
    /// <summary>
    /// Gives the zero-based line of an index, capped so the recycled lines, less two, still reach
    /// the last data line.
    /// </summary>
    private int GetRealLineOfIndex(int realIndex)
    {
        realIndex++;
        realIndex = Mathf.CeilToInt((float)realIndex / PerLine);
        int k = mLineCount - 2;
        int lineNum = Mathf.CeilToInt((float)(itemCount) / PerLine);
        int l = lineNum - k;
        if (l < 0)
        {
            l = 0;
        }
        realIndex = l >= realIndex - 1 ? realIndex - 1 : l;
        return realIndex;
    }
    void _MoveListByRealIndex(bool center=false)
    {
        // Starts from a known position so that the line offset below is applied from a fixed base.
        BackToTop2();
        int offsetLineIndex = GetRealLineOfIndex(mRealIndex);
        Vector3 halfCenterOffsets = Vector3.zero;
        int totalLine = 0;
        if (mScroll.canMoveHorizontally)
        {
            offsets.Set(-itemSize.x * offsetLineIndex, 0f, 0f);
            halfCenterOffsets.Set((mPanel.finalClipRegion[2] - itemSize.x) * 0.5f, 0f, 0f);
            // Number of lines that fit in the clip width, rounded up.
            totalLine = Mathf.CeilToInt(mPanel.finalClipRegion[2] / itemSize.x);
        }
        else if (mScroll.canMoveVertically)
        {
            offsets.Set(0f, itemSize.y * offsetLineIndex, 0f);
            halfCenterOffsets.Set(0f, (mPanel.finalClipRegion[3] - itemSize.y) * 0.5f, 0f);
            totalLine = Mathf.CeilToInt(mPanel.finalClipRegion[3] / itemSize.y);
        }
        // Set before the scroll move so the next wrap pass, which would otherwise wrap against the
        // moved clip, is skipped; SetChildrenPos has already placed the children.
        mIgnore = true;
        mScroll.MoveStaticly(offsets);
        // Children are shifted by the opposite of the offset, so their positions now map to lines
        // starting at offsetLineIndex, and each one is rebound.
        SetChildrenPos(offsets);
        if (center)
        {
            int lineNum = Mathf.CeilToInt((float)(itemCount) / PerLine);
            int relativeLine = Mathf.CeilToInt((float)(mRealIndex + 1) / PerLine) - 1; //对应相对的行数
            if (relativeLine + totalLine > lineNum)
            {
                int overflowLine = relativeLine - (lineNum - totalLine);
                mScroll.MoveStaticly(mScroll.canMoveHorizontally ? new Vector3(-overflowLine * itemSize.x, 0f, 0f) : new Vector3(0f, overflowLine * itemSize.y, 0f));
            }
            // Moves back by half of the clip size minus one item, which places the target line in
            // the middle of the clip.
            mScroll.MoveStaticly(-halfCenterOffsets);
        }
        else
        {
            int lineNum = Mathf.CeilToInt((float)(itemCount) / PerLine);
            int relativeLine = Mathf.CeilToInt((float)(mRealIndex + 1) / PerLine) - 1; //对应相对的行数
            // Near the end, without centering, the view snaps to the end unless the scroll view's
            // backWhenFits is set.
            if (relativeLine + totalLine > lineNum && !mScroll.backWhenFits)
            {
                mScroll.MoveToEnd();
            }
        }
        mPanel.MarkDirty(false);
    }
    private void SetChildrenPos(Vector3 offsets)
    {
        int j = 0;
        for (int i = 0, childCount = mChildren.Count; i < childCount; i++)
        {
            Transform t = mChildren[i];
            // Subtracting moves each child opposite to the scroll offset; the column index j
            // cycles 0 to PerLine-1, which assumes mChildren is in row-major grid order.
            t.localPosition -= offsets;
            UpdateItem(t, j);
            j = (j + 1) % PerLine;
        }
    }
    public void _MoveToTop()
    {
        MoveListByRealIndex(0);
    }
    public void _MoveToDown()
    {
        // With itemCount 0 this asks for index -1.
        MoveListByRealIndex(itemCount - 1);
    }
    public void _MoveToSel(int idx, bool center = false)
    {
        MoveListByRealIndex(idx, center);
    }

    public void MoveRelative(Vector3 relative, bool staticly)
    {
        // Stored in the shared offsets field, which BackToTop2 and _MoveListByRealIndex also
        // overwrite.
        offsets = relative;
        if (staticly)
        {
            mScroll.MoveStaticly(relative);
        }
        else
        {
            mScroll.MoveRelative(relative);
        }
        // The children are shifted and rebound first, and then the wrap pass recycles any line
        // that is now outside the visible range.
        SetChildrenPos(relative);
        WrapContent();
    }
}

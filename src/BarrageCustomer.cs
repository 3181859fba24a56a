/*
 * Drives one lane of scrolling barrage items. While the lane has room, it takes one message per
 * frame from the parent BarrageFrag and spawns a pooled item for it. It returns the front item to
 * the pool once that item is off the left, and sets state from the newest item's position, which
 * the parent reads to hide its container.
 */
using UnityEngine;
using System.Collections.Generic;

public class BarrageCustomer : MonoBehaviour
{
    public enum State
    {
        idle,       //空闲
        acceptable, //可接受
        full        //已满
    }

    /// <summary>
    /// idle means the lane is empty, and full means the newest item's right edge is past this
    /// frame's threshold. Both idle and acceptable pull a new message.
    /// </summary>
    public State state = State.acceptable;
    public GameObject perfab;
    public float minRang;
    public float maxRang;

    BarrageFrag mBarrageFrag;
    List<BarrageWin_Item> mBarrageItems = new List<BarrageWin_Item>();

    void Awake()
    {
        mBarrageFrag = GetComponentInParent<BarrageFrag>();
    }

    void DestroyViewItem(BarrageWin_Item view)
    {
        if (!mBarrageItems.Contains(view))
        {
            return;
        }

        UIService.CheckIn(perfab.gameObject, view.gameObject, true, true);
        mBarrageItems.Remove(view);
    }

    BarrageWin_Item CreateViewItem()
    {
        BarrageWin_Item view = UIService.CheckOut<BarrageWin_Item>(perfab.gameObject, transform);
        view.gameObject.SetActive(true);
        mBarrageItems.Add(view);

        return view;
    }

    void Update()
    {
        if (state == State.idle || state == State.acceptable)
        {
            if (mBarrageFrag != null)
            {
                MessageModel mm = mBarrageFrag.CheckOutMessage();
                if (mm != null)
                {
                    BarrageWin_Item view = CreateViewItem();
                    view.liteDatum = mm;
                }
            }
        }

        int count = 0;

        if (mBarrageItems != null)
        {
            count = mBarrageItems.Count;

            if (count > 0)
            {
                BarrageWin_Item head = mBarrageItems[0];
                // The head is removed once its right edge lies left of minus the lane width. Only
                // the head is checked, so at most one item leaves per frame.
                if (head.transform.localPosition.x + head.widget.width < (-GetComponent<UIWidget>().width))
                {
                    DestroyViewItem(head);
                    count = mBarrageItems.Count;
                }
            }

            if (count > 0)
            {
                BarrageWin_Item trail = mBarrageItems[count - 1];
                // The threshold is drawn again every frame from minRang to maxRang. For example, a
                // tail at x 100 with width 300 has its edge at 400, so the lane is full whenever
                // the draw is below 400.
                if (trail.transform.localPosition.x + trail.widget.width > Random.Range(minRang, maxRang))
                {
                    state = State.full;
                }
                else
                {
                    state = State.acceptable;
                }
            }

            if (count == 0)
            {
                state = State.idle;
            }
        }
        else
        {
            state = State.idle;
        }

    }
}

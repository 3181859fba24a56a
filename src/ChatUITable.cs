/*
 * Table that lays out only the transforms given through SetChTransform, then keeps itself inside
 * its panel and refreshes the scroll bars. With an empty list nothing is moved, but the constraint
 * and onReposition still run.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatUITable : UITable
{
	private List<Transform> ch = new List<Transform>();
    public void SetChTransform(List<Transform> trans)
    {
        ch = trans;
    }
    public override void Reposition()
    {
        if (Application.isPlaying && !mInitDone && NGUITools.GetActive(this))
        {
            Init();
        }
        Transform thisTransform = transform;
        if (ch.Count > 0)
        {
            RepositionVariableSize(ch);
        }
        if (keepWithinPanel && mPanel != null)
        {
            mPanel.ConstrainTargetToBounds(thisTransform, true);
            UIScrollView scrollview = mPanel.GetComponent<UIScrollView>();
            if (scrollview != null)
            {
                scrollview.UpdateScrollbars(true);
            }
        }
        if (onReposition != null)
        {
            onReposition.Invoke();
        }
    }
}

/*
 * View whose update only runs the base class refresh.
 */
using UnityEngine;

public class CurGetItemView : UIViewModelBase
{
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}

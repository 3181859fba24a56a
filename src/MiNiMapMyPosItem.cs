/*
 * View item whose update does only what the base class does.
 */
using UnityEngine;

public class MiNiMapMyPosItem : UIViewModelBase
{
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}

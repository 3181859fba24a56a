using UnityEngine;
using GameDefine;
using GameData;

/// <summary>
/// Empty view; it only runs the base update.
/// </summary>
public class MiNiMapMyPosItem : UIViewModelBase
{
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}

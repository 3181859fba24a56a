/*
 * Hides itself when a click falls through to FallThrough. It subscribes to that static event in
 * Awake and unsubscribes in OnDestroy, so the event stops holding this object.
 */
using UnityEngine;

public class StrengthenChooseWin : UIViewModelBase
{
    protected override void Awake()
    {
      base.Awake();
      FallThrough.onClickFallThrough += CloseChooseWin;
    }

    protected override void OnEnable()
    {
      
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        FallThrough.onClickFallThrough -= CloseChooseWin;
    }

    private void RefreshList()
    {
      
    }

    private void CloseChooseWin() {
        SetGameObjectState(this, false);
    }
}

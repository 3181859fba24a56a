/*
 * Hides its panel by setting alpha to 0 whenever the UI camera reports a click. The handler is
 * registered in Awake and removed in OnDestroy.
 */
using UnityEngine;

public class CarryWinExtraAwardsTips : UIViewModelBase
{
    public UIPanel panel;

    protected override void Awake()
    {
        base.Awake();
        UICamera.onClick += onCameraClick;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        UICamera.onClick -= onCameraClick;
    }

    private void onCameraClick(GameObject go)
    {
        if (go != this)
        {
            panel.alpha = 0;
        }
    }
}

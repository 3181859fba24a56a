/*
 * Borrows a view transform that UIMainWinService holds under memId and parents it here at offset.
 * It then points the view's nested panels at this window and tells every nested view model that
 * its parent changed. While enabled, it checks once a second and takes the view back if something
 * else reparented it. On destroy, it returns the view only if it is still a child here.
 */
using UnityEngine;

public class BindComponent : UIViewModelBase {
    public Vector3 offset;

    private Transform mViewTrans;

    protected override void DoEnable()
    {
        base.DoEnable();
        GetViewTrans();
        // The first check comes after a random delay of 0 to 1 second, then repeats every second;
        // this spreads the checks of many instances.
        InvokeRepeating("CheckViewTrans", UnityEngine.Random.Range(0f, 1f), 1f);
    }

    void OnDisable()
    {
        CancelInvoke();
    }

    void CheckViewTrans()
    {
        // The view is re-fetched only after another parent has taken it; a view that is already
        // here is left alone.
        if (mViewTrans != null && mViewTrans.parent != transform)
        {
            GetViewTrans();
        }
    }

    void GetViewTrans()
    {
        mViewTrans = Singleton<UIMainWinService>.instance.GetViewTrans(memId);
        if (mViewTrans != null)
        {
            mViewTrans.parent = transform;
            mViewTrans.localPosition = offset;
            mViewTrans.localScale = Vector3.one;
            // The window is found after reparenting, so panels link to the window that now
            // contains this component.
            var curWin = mViewTrans.GetComponentInParent<WindowModel>();
            var subPanels = mViewTrans.GetComponentsInChildren<PanelModel>(true);
            for (int i = 0; i < subPanels.Length; i++)
            {
                subPanels[i].SetParentWin(curWin);
            }
            var childs = mViewTrans.GetComponentsInChildren<UIViewModelBase>(true);
            for (int i = 0; i < childs.Length; i++)
            {
                childs[i].SetParentChanged();
            }
        }
    }

    protected override void OnDestroy()
    {
        if (mViewTrans != null && mViewTrans.parent == transform)
        {
            Singleton<UIMainWinService>.instance.RestoreViewTrans(memId, mViewTrans);
        }
        base.OnDestroy();
    }
}

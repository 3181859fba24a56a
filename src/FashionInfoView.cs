/*
 * Fashion info panel. It hides the whole target when the datum is not a valid FashionModel. The
 * condition section shows only when showCond is set and the fashion is not permanently unlocked.
 */
using UnityEngine;

public class FashionInfoView : ApperanceInfoBaseView
{
    public bool showCond = true;//是否展示条件。

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var fashion = datumAs<FashionModel>();
        if (fashion == null || !fashion.isValid)
        {
            if (goTarget != null)
            {
                goTarget.SetActive(false);
            }
            return;
        }
        SetGameObjectState(goTarget, true);

        var isPermanent = fashion.nowUnclockState == NowUnclockState.UnLock_Permanent;
        //条件部分：永久解锁的时装，不显示条件。
        if (goCondTarget != null)
        {
            goCondTarget.SetActive(!isPermanent && showCond);
        }
    }
}

/*
 * Guide condition that completes when the pointed widget is clicked. It also completes when the
 * widget still cannot be shown after the wait time runs out.
 */
using UnityEngine;

public class PointCond : GuideBaseCond
{
    public UIViewModelBase uvmb;

    private bool doClick;

    private void OnClickEvt()
    {
        // Sets the flag that DoExecute reports, then re-evaluates the root condition at once.
        doClick = true;
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        GuideService.onClickPointEvt += OnClickEvt;
    }

    protected override void DoFinal()
    {
        GuideService.onClickPointEvt -= OnClickEvt;
        uvmb = null;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return doClick;
    }

    public override bool MoveNext()
    {
        // Until the widget has been pointed at, retries rootCmd.Execute on each call while
        // waitTime lasts; at a deltaTime of 0.02, 0.5 s gives about 25 retries.
        if (!rootCmd.waited && waitTime >= 0)
        {
            waitTime -= Time.deltaTime;
            rootCmd.Execute();
            return base.MoveNext();
        }
        if (rootCmd.targetUI == null || !rootCmd.targetUI.gameObject.activeInHierarchy
            || rootCmd.targetUI.widget.finalAlpha == 0)
        {
            // Once the wait has run out, a missing or invisible widget counts as clicked.
            if (waitTime < 0)
            {
                OnClickEvt();
            }
            else if (rootCmd.waited)
            {
                // The widget vanished after being pointed at: hide the pointer and restart the
                // half-second search.
                GuideService.HidePointWidget();
                rootCmd.waited = false;
                waitTime = 0.5f;
                rootCmd.Execute();
            }
        }
        return base.MoveNext();
    }
}

/*
 * HUD entry for an AI role view: after the base refresh it points the follow target at the view's
 * head.
 */
using UnityEngine;

public class AIRoleHUDViewModel : HUDViewModelBase
{
    protected override void DoUpdateView()
    {
        // base
        base.DoUpdateView();

        // follow target
        AIRoleView av = datum as AIRoleView;
        if (av == null)
        {
            return;
        }
        if (followTarget != null)
        {
            followTarget.target = av.head;
        }
    }
}

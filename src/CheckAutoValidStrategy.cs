/*
 * Turns auto mode off through AssistService whenever the map is left. It subscribes in DoInit and
 * unsubscribes in DoFinal, and its think step does nothing.
 */
using UnityEngine;

/// <summary>
/// 检查AI是否该关闭
/// </summary>
public class CheckAutoValidStrategy : RoleBaseStrategy
{
    private float mLastCheckTime;

    public CheckAutoValidStrategy()
    {
    }

    private void OnLeaveMapEvts()
    {
        AssistService.SetAuto(false);
    }

    protected override void DoInit()
    {
        base.DoInit();

        mLastCheckTime = Time.unscaledTime;
        GameService.onLeaveMapEvts += OnLeaveMapEvts;
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        GameService.onLeaveMapEvts -= OnLeaveMapEvts;
        base.DoFinal(nextMind);
    }

    protected override void DoThink()
    {

    }
}

/*
 * While the level exists, it registers the level strategies, pauses the checkAutoValid strategy,
 * turns on auto fight and reruns the current strategy whenever auto mode changes. OnDestroy undoes
 * each step: it resumes the paused strategy, runs the strategy teardown, unsubscribes and returns
 * to manual fight.
 */
using UnityEngine;

/// <summary>
/// 策略控制器
/// </summary>
public class LevelStrategyController : MonoBehaviour
{
    private BaseMind baseMind;

    void Awake()
    {
        // 注册策略管理
        LevelService.InitStrategyList();

        // 暂停自动策略
        this.baseMind = AssistService.FindStrategy("checkAutoValid");
        if (this.baseMind != null)
        {
            this.baseMind.Pause();
        }

        // 注册变化回调
        AssistService.onAutoChangedEvts += this.DoCurrStrategy;

        // 切换成自动战斗
        LevelService.SetAutoFight(true);
    }

    void OnDestroy()
    {
        if (this.baseMind != null)
        {
            this.baseMind.Resume();
        }
        LevelService.DoStrategyDestroy();
        AssistService.onAutoChangedEvts -= this.DoCurrStrategy;

        // 恢复手动战斗
        LevelService.SetAutoFight(false);
    }

    private void DoCurrStrategy()
    {
        LevelService.DoCurrStrategy();
    }
}

using UnityEngine;

/// <summary>
/// 动作事件适配器
/// </summary>
public interface IParticlesAdapter
{
    Transform GetSenderTarget(string bone);
    Transform GetTargetTarget(string bone);
    GameObject GetTargetBody();
    /// <summary>
    /// 朝向目标特效
    /// </summary>
    /// <param name="target"></param>
    void TurnToTarget(Vector3 target);
    /// <summary>
    /// 受击特效
    /// </summary>
    /// <param name="pbm">技能特效</param>
    /// <param name="hitType">哪种命中</param>
    /// <param name="hitDelay">命中延迟</param>
    void Hited(PerformanceBaseModel pbm, int hitType, float hitDelay = 0f);

}

using UnityEngine;

/// <summary>
/// 动画门
/// </summary>
public class AnimationGateCfg : AimationGateView
{
}

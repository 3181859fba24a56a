using UnityEngine;

/// <summary>
/// 波浪触发器配置
/// </summary>
public class WavesTriggerCfg : WavesTriggerViewModel
{
}

using UnityEngine;

/// <summary>
/// A component for level designers; all behaviour comes from StrategyTriggerViewModel.
/// </summary>
public class LevelStrategyCfg : StrategyTriggerViewModel
{

}

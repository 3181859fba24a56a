using UnityEngine;

/// <summary>
/// 地图全局条件
/// </summary>
public class SceneGlobalCondCfg : SceneCondViewModel
{
}

using UnityEngine;

/// <summary>
/// 坐骑信息View
/// 属性和条件
/// 会有坐骑时效的情况
/// </summary>
public class MountInfoView : ApperanceInfoBaseView
{
}

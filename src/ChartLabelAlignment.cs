using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 头顶类型
/// </summary>
public enum ChartLabelAlignment
{
    /// <summary>
    /// 顶线
    /// </summary>
    Top = 0,
    /// <summary>
    /// 底线
    /// </summary>
    Base = 1
}

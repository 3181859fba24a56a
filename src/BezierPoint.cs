using UnityEngine;
/// <summary>
/// Bezier曲线单个点结构
/// </summary>
public struct BezierPoint
{
    /// <summary>
    /// Two points of one Bezier segment.
    /// </summary>
    public Vector3 p0;
    public Vector3 p1;
}

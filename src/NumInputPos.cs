/*
 * Nine positions in a 3x3 grid, counted row by row from TopLeft 0 to BottomRight 8.
 */
using UnityEngine;


/// <summary>
/// 数字输入框位置
/// </summary>
public enum NumInputPos
{
    TopLeft = 0, Top, TopRight,
    Left, Center, Right,
    BottomLeft, Bottom, BottomRight,
}

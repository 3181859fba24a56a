/// <summary>
/// Where a list scrolls to after it is refilled.
/// </summary>
public enum ScrollViewPos
{
    free = 0,       // 保持当前位置
    top,            // 滚到顶部
    down,           // 滚到底部
    select,         // 滚到选中项
    up = top,
}

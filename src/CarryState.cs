/// <summary>
/// Carry states numbered in declaration order, from NoState 0 through Close 4.
/// </summary>
public enum CarryState
{
    NoState = 0,
    UnFilled,               //未装
    Helping,                                //代扫状态
    Filled,                                 //已装
    Close,
}

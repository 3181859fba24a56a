/// <summary>
/// 珍藏库限时解锁状态
/// </summary>
public enum NowUnclockState
{
    /// <summary>
    /// 开启限时解锁
    /// </summary>
    TimeLimitClock = 0,

    //（永久已经解锁） （限时没启动） 统一属于开启限时解锁  因为会继续做解锁限时

    /// <summary>
    /// 永久解锁 无限时
    /// </summary>
    PermanentClockOnly = 1,

    /// <summary>
    /// 限时解锁过期  永久没解锁   （重新开启限时）
    /// </summary>
    UnLock_TimeLimit = 2,


    /// <summary>
    ///  限时解锁过期   永久有解锁
    /// </summary>
    UnLock_Permanent = 3,

    /// <summary>
    /// 什么都没， 数据有问题
    /// </summary>
    NULL = 4,
}

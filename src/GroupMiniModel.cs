using UnityEngine;

/// <summary>
/// 队伍缩略数据
/// </summary>
public class GroupMiniModel : LiteModelBase
{
    /// <summary>
    /// 组id
    /// </summary>
    public string groupUid;
    /// <summary>
    /// 组任务信息
    /// </summary>
    public TaskMiniModel taskMini;
    /// <summary>
    /// 组任务描述id
    /// </summary>
    public int descId;
}

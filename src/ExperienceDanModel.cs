using UnityEngine;

/// <summary>
/// 体验弹窗模型
/// </summary>
public class ExperienceDanModel : ModelBase
{
    /// <summary>
    /// The table fields come from the row. validTime and leftExp are set only by
    /// ExperienceDanService from server pushes.
    /// </summary>
    [ModelField("id")]
    public string id;
    /// <summary>
    /// 点击状态信息
    /// </summary>
    [ModelField("cmds")]
    public string clickCmd;
    /// <summary>
    /// 点击规则组 前端解析规则
    /// </summary>
    [ModelField("rule")]
    public string ruleList;
    /// <summary>
    /// 玩家体验时间
    /// </summary>
    public long validTime;
    /// <summary>
    /// 离线体验道气
    /// </summary>
    public long leftExp;
}

using UnityEngine;

/// <summary>
/// 场景命令 - 命令会顺序执行
/// </summary>
public class SceneCmd : CmdBaseModel
{
    /// <summary>
    /// Defaults to true, so commands focus the main character unless config says otherwise.
    /// </summary>
    [ModelField("focus_main")]
    public bool focusMain = true;//聚焦在主角身上
}

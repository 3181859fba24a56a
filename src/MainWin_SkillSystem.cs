using UnityEngine;

/// <summary>
/// 消息系统
/// </summary>
public class MainWin_SkillSystem : UIViewModelBase
{

}

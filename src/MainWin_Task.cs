using UnityEngine;

/// <summary>
/// 主界面任务
/// </summary>
public class MainWin_Task : UIViewModelBase
{
}

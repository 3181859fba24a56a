using UnityEngine;

/// <summary>
/// 系统功能
/// </summary>
public class MainWin_SystemFunc : UIViewModelBase
{
    
}

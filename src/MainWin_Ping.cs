using UnityEngine;

/// <summary>
/// 左上延迟显示
/// </summary>
public class MainWin_Ping:UIViewModelBase
{
}

using UnityEngine;

/// <summary>
/// 邀请入队文本
/// </summary>
public class ChatMainWin_InviteTeamMessage :UIViewModelBase
{
}

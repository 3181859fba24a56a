/*
 * Base for chat message views. SetChatMessage runs text through ChatService.ReplaceChatColor when
 * colorReplaceClassify is positive, and sets it unchanged otherwise.
 */
using UnityEngine;

public class ChatMainWin_MsgBase : UIViewModelBase
{
	//聊天消息字体颜色替换类型
	public int colorReplaceClassify = 1;//1-标签模块
	protected void SetChatMessage(LabelModel lbl, string msg)
	{
		if (colorReplaceClassify > 0)
			SetLabelData(lbl, ChatService.ReplaceChatColor(msg, colorReplaceClassify));
		else
			SetLabelData(lbl, msg);
	}
}

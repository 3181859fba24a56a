/*
 * Shows a voice message as one line: a configured format filled with the sender name, followed by
 * the voice text, all prefixed by space. The new-message hint stays visible until the voice is
 * read, and messages without voice clear the label.
 */
using UnityEngine;

public class ChatMainWin_SimpleVoiceItem : FragmentModel
{
	public LabelModel voiceText;
	public GameObject newMessageHint;
	public string space;
	
	protected override void DoUpdateView()
	{
		MessageModel md = liteDatumAs<MessageModel>();
		if (md == null || md.voice == null)
		{
			SetLabelData(voiceText, string.Empty);
			return;
		}
		
		if (this.voiceText != null)
		{
			string format = SysDefService.GetTextStrById(Singleton<UIDefCfg>.instance.chatVoiceMainWinFmtTextId);
			string res = string.Format(format, md.senderName);
			res += md.voice.text;
			this.voiceText.SetTextByStr(space + res);
		}
		
		SetGameObjectState(newMessageHint, !md.voice.readed);
	}
}

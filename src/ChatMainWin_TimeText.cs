/*
 * Puts the message text into timeText as a one-element parameter list for its label data.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatMainWin_TimeText : ChatMainWin_MsgBase
{
	public LabelModel timeText;
	
	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		MessageModel md = liteDatumAs<MessageModel>();
		if (md != null)
			SetLabelData(this.timeText, new List<object>()
			{
				md.text
			});
	}
}

/*
 * Config row for one chat tab: the channels it receives, the channel it sends on, and flags for
 * voice, main-window and battle handling.
 */
using System;
using System.Collections.Generic;
[CSVModel("conf_cli_chat_chat", null)]
public class ChatTabItemModel : ModelBase
{
	[ModelField("receive_channels", true, 0)]
	public string receiveChannelStrs;
	public List<int> receiveChannels;
	[ModelField("send_channel", true, 0)]
	public int SendChannel;
	[ModelField("auto_play_voice", true, 0)]
	public bool autoPlayVoice;
	[ModelField("receive_at_main_win", true, 0)]
	public bool receiveAtMainWin;
	[ModelField("can_filter_bubble", true, 0)]
	public bool filterBubble;
	[ModelField("filter_at_main_win", true, 0)]
	public bool filterAtMainWin = true;
	[ModelField("filter_battle", true, 0)]
	public bool filter_battle;
	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		// Splits on spaces or pipes and drops empty entries; for example, "1|3 5" becomes [1, 3,
		// 5].
		this.receiveChannels = StringExtend.SplitToList<int>(this.receiveChannelStrs, ChatTabItemModel.gSpec, StringSplitOptions.RemoveEmptyEntries);
	}
	private static char[] gSpec = new char[]
	{
		' ',
		'|'
	};
}

/*
 * Text or picture body of a chat message. With AddSender, the body starts with the sender name,
 * formatted by the channel's main-window format or a default one and wrapped in a url link
 * carrying sender uid and friend type. The player's own name is not linked, and a picture is
 * replaced by a configured text. Without AddSender, pictures show as a sprite. Text is measured
 * after it is set, so the background, and in RightMode the label width and position, fit it.
 */
using UnityEngine;

public class ChatMainWin_TextMessage : ChatMainWin_MsgBase
{
	public LabelModel text;
	public UISprite pic;
	public string space;
	public bool AddSender;
    public bool RightMode;
	/// <summary>
	/// Recorded once and restored before every measurement, so earlier resizing doesn't carry over
	/// to the next message.
	/// </summary>
	private Vector3 mTextOriginalLocalPosiition;
	private int mTextOriginalWidth;
	public UISprite bg;	// 为了使消息背景框有白字聊天效果的背景板
	public int bgAdjustWidth = 30;
	public int bgAdjustHeight = 18;
	private bool mInitOrigin;

	protected override void Awake()
	{
		InitTextOrigin();
		base.Awake();
	}
	
	private void InitTextOrigin()
	{
		if (mInitOrigin)
			return;
		
		mInitOrigin = true;
		if (text != null)
		{
			mTextOriginalLocalPosiition = this.text.transform.localPosition;
			mTextOriginalWidth = text.widget.width;
		}
	}
	protected override void DoUpdateView()
	{
		MessageModel md = liteDatumAs<MessageModel>();
		if (md == null || text == null)
			return;

		InitTextOrigin();

		bool isPic = md.messageType.Equals(MessageModel.MessageType.pic);
		SetGameObjectState(this.pic, isPic && !this.AddSender);
		SetGameObjectState(this.text, !isPic || this.AddSender);
		string content = string.Empty;
		if (this.AddSender&&!string.IsNullOrEmpty(md.senderName))
		{
			ChatChannelModel channelModel = md.channelModel;

			// 玩家名字链接参数增加:friend_type
			int fmtId = (channelModel != null ? channelModel.mainWinFormatId : 0);
			string fmtXMLText = SysDefService.GetTextStrById(fmtId);
			
			string ps = "[url=790:";
			string fUid1 = string.Empty;
			string ps1 = "[/url][-]";

            FriendModel _playerModel = SetService.gFriendModelSet.GetModel(md.senderUid);
            // Senders with no FriendModel get friend type 11 in the link.
            int friemdType = _playerModel != null ? _playerModel.friendType : 11;
            fUid1 = md.senderUid + "|" + friemdType + "]";

			// Own messages get no link wrapper, only the formatted name.
			if (md.senderUid == ZoneObjectService.selfUid)
			{
				ps = string.Empty;
				fUid1 = string.Empty;
				ps1 = string.Empty;
			}

			if (!string.IsNullOrEmpty(fmtXMLText))
			{
				content = ps + fUid1 + string.Format(fmtXMLText, md.senderName) + ps1;
			}
			else
			{
				content = ps + fUid1 + string.Format(Singleton<UIDefCfg>.instance.chatAddSenderNameDef, md.senderName) + ps1;
			}

			if (isPic)
			{
				string text = SysDefService.GetTextStrById(220039);
				content += text;
			}
			else
				content += md.text;
		}
		else
		    content = md.text;
	
		
		content = space + content;
		
		if (isPic && !AddSender)
		{
			SetSpriteMakePixelPerfect(pic, md.message);
			if (null != bg)
			{
				// The background is the picture size plus the adjustments; a 100x60 picture with
				// the defaults gives 130x78.
				bg.SetDimensions(pic.width + bgAdjustWidth, pic.height + bgAdjustHeight);
			}
		}
		else
		{
			SetChatMessage(this.text, content); // 先设置文本，方便设置后续getsize
			this.text.transform.localPosition = mTextOriginalLocalPosiition;
			this.text.widget.width = mTextOriginalWidth;
			Vector3 textSize = EmotionService.GetSizeOfEmotionedLabel(this.text.label);
		    if (RightMode)
		    {
		        Vector3 lp = this.mTextOriginalLocalPosiition;
		        // RightMode shifts the label right by its unused width and shrinks it to the text.
		        // With original width 300 and text 120 wide, x moves by 180 and the width becomes
		        // 120.
		        lp.x = this.text.transform.localPosition.x + (this.mTextOriginalWidth - textSize.x);
		        this.text.transform.localPosition = lp;
		        this.text.widget.width = (int) (textSize.x + 0.5f);
		    }
			if (null != bg)
			{
				bg.SetDimensions((int)textSize.x + bgAdjustWidth, (int)textSize.y + bgAdjustHeight);
			}
		}
	}

	protected override void DoRecycleListItem()
	{
		base.DoRecycleListItem();
		// Clears the label when the list item is recycled.
		this.text.SetTextByStr(string.Empty);
	}
}

/*
 * Renders one player chat message: avatar, career icon, channel icon, name, level, VIP mark, and a
 * body view chosen by message type and channel. The sender's FriendModel is found or created in
 * SetService, and a newly created one triggers a lite-info query to the server. Its change event,
 * or the self head-icon event for own messages, reruns SetPlayerIcon. DoLiteDatumChanged manages
 * those subscriptions. DoUpdateView sets mMsgModel, which SetPlayerIcon, OnClickHead and
 * GetViewFromChannel read.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pairs a channel id with the body view used for that channel instead of the default text or time
/// view.
/// </summary>
[Serializable]
public class ChannelView
{
	public int channelId;
	public UIViewModelBase view;
}

public class ChatMainWin_PlayerMessageItem : UIItemViewModelBase
{
	public UISprite playerIcon; //玩家头像Icon
    public UISprite careerIcon; // 职业Icon
    /// <summary>
    /// Passed as the quality type to QualityFrame.UpdateQuality for the VIP sprite.
    /// </summary>
    private static int gQualityType = 4;
    public bool bigPlayerIcon;
    public UISprite channelIcon; // 聊天频道Icon
    public UISprite vipSprite; //VIP标识
	
	public LabelModel playerName; // 名字
	public LabelModel playerLevel; // 等级
	public GameObject info; // 信息部分(头像，等级，昵称，时间)view
	public UIViewModelBase time;
	public UIViewModelBase text;
	public UIViewModelBase voice;
	public List<ChannelView> txtChannel;

	private MessageModel mMsgModel;
	private bool isTime;
	private QualityFrame mFrame;

	private VipModel vip = null;
	private FriendModel fm = null;
	static RequestResponseHandler cac = null;

	/// <summary>
	/// Returns the view of the first txtChannel entry whose channelId matches the message channel,
	/// or null so callers fall back to the text or time view.
	/// </summary>
	private UIViewModelBase GetViewFromChannel()
	{
		if (mMsgModel == null)
			return null;
		int channelId = mMsgModel.channel;
		var pair = txtChannel.Find(x => (x.channelId == channelId));
		return pair == null ? null : pair.view;
	}
	
	protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
	{
		base.DoLiteDatumChanged(oldLiteDatum);
		var oldTextMD = oldLiteDatum as MessageModel;
		if (oldTextMD != null)
		{
			// Detaches SetPlayerIcon from the previous sender's FriendModel before the new sender
			// is handled.
			FriendModel _friend = SetService.FindElseCreateFriendModel(oldTextMD.senderUid);
			_friend.uid = oldTextMD.senderUid;
			_friend.onDatumChangeEvts -= SetPlayerIcon;
		}

        var md = liteDatumAs<MessageModel>();
		if (md != null && md.senderUid != ZoneObjectService.selfUid)
		{
			this.fm = SetService.gFriendModelSet.GetModel(md.senderUid);
			// Only a sender with no cached FriendModel causes a server query. A reply with errno 0
			// and player data updates FriendService and marks the base friend set dirty, and
			// SetPlayerIcon is already subscribed to the new model's change event.
			if (this.fm == null)
			{
				this.fm = SetService.FindElseCreateFriendModel(md.senderUid);
				this.fm.uid = md.senderUid;
				FriendModelByBase fmb = SetService.FindElseCreateFriendModelByBase(md.senderUid);
				fmb.mFriend = fm;

				this.fm.onDatumChangeEvts += SetPlayerIcon;

				GameFacade.QuestQueryPlayerLiteInfo(md.senderUid, rsp => {
                    var response = (GameSprotoType.game_c2s_query_info.response)rsp;
					if (response.errno == 0 && response.HasPlayer_lite)
					{
						Singleton<FriendService>.instance.UpdateByTarget(response.player_lite);
						SetService.gFriendModelByBaseSet.SetDirty();
					}
				});
			}
			else
			{
				// Removing and then adding leaves exactly one subscription, even when the same
				// sender's model is seen again by this item.
				this.fm.onDatumChangeEvts -= SetPlayerIcon;
				this.fm.onDatumChangeEvts += SetPlayerIcon;

			}
		} else if (md != null && md.senderUid == ZoneObjectService.selfUid)
		{
			// Same remove-then-add pattern, so an item showing several own messages over time
			// keeps one handler.
			ZoneObjectService.onSelfHeadIconChangeEvt -= SetPlayerIcon;
			ZoneObjectService.onSelfHeadIconChangeEvt += SetPlayerIcon;
		}

	}

	protected override void DoUpdateView()
	{
		mMsgModel = liteDatumAs<MessageModel>();
		if (mMsgModel == null)
			return;

		// fm is refreshed only for other senders. For own messages it keeps its old value, which
		// is harmless because the VIP check already passes on the self test.
		if (!mMsgModel.senderUid.Equals(ZoneObjectService.selfUid))
			this.fm = SetService.gFriendModelSet.GetModel(mMsgModel.senderUid);

		SetPlayerIcon();

		// Time-stamp entries hide the info block and use the channel view or else the time view as
		// the body.
		isTime = mMsgModel.messageType.Equals(MessageModel.MessageType.timeText);

		SetGameObjectState(this.info, !isTime);

		UIViewModelBase useful = null;

		if (!isTime)
		{
            UpdatePlayerInfo();
			SetSprite(this.channelIcon,ChatService.GetChannelIcon(mMsgModel.channel));
			switch (mMsgModel.messageType)
			{
			case MessageModel.MessageType.text:
                case MessageModel.MessageType.pic:
                case MessageModel.MessageType.beConverted:
				useful = GetViewFromChannel();
				if (useful == null)
					useful = this.text;
				break;
			case MessageModel.MessageType.voice:
				useful = this.voice;
				break;
			}
		}
		else
		{
			useful = GetViewFromChannel();
			if (useful == null)
				useful = this.time;
		}
	
		SetUseful(useful);
		//vip 标识
		vip = SetService.FindElseCreateVipModel(mMsgModel.senderVIPLevel, mMsgModel.senderVIPLevel);
		// The VIP mark shows only for own messages or senders flagged as friends, and only when
		// the VIP level is not zero.
		SetGameObjectState(vipSprite, ((fm != null && fm.isFriend) || mMsgModel.senderUid.Equals(ZoneObjectService.selfUid)) && !mMsgModel.senderVIPLevel.Equals(0));
		if (vipSprite != null)
		{
			// The QualityFrame wrapper around the VIP sprite is created once and reused for later
			// updates.
			if (mFrame == null)
			{
				mFrame = new QualityFrame()
                {
					quaIcon = vipSprite
				};
			}
			// A missing VIP model gives quality 0.
			mFrame.UpdateQuality(gQualityType, vip != null ? vip.vipQuality : 0);
		}
	}

    private void UpdatePlayerInfo()
    {
        SetLabelData(this.playerName, mMsgModel.senderName);
        SetLabelData(this.playerLevel, new List<object>()
        {
            mMsgModel.senderLevel.ToString()
        });
    }

	// 更新ViewPort的具体实现
	private void SetUseful(UIViewModelBase useful)
	{
		UIViewModelBase tmp = CheckOut<UIViewModelBase>(useful);
		if (tmp == null)
			return;

		// The checked-out copy takes the template view's local position.
		tmp.transform.localPosition = useful.transform.localPosition;
		tmp.gameObject.SetActive(true);
		tmp.liteDatum = this.liteDatum;
	}
	
	// 点击头像的响应函数
	private void OnClickHead(ButtonModel btn)
	{
		if (btn == null || mMsgModel == null)
			return;
		// Opens the sender's info and menu window centred on the clicked button, passing the
		// button's classify.
		UIDefWinService.OpenTargetLiteInfoAndMenuWin(mMsgModel.senderUid, btn.classify, UIWidget.Pivot.Center, btn.gameObject);
	}
	
	private void OnClickChannel(ButtonModel btn)
	{
		mMsgModel = liteDatumAs<MessageModel>();
		// mMsgModel is reread from the datum here. Voice messages, and texts containing the given
		// url tag, are not forwarded; any other message goes to the parent window's
		// OnClickChannelItem.
		if (mMsgModel != null && !mMsgModel.messageType.Equals(MessageModel.MessageType.voice))
		{
			string clickBomb = "[url=713:";
			if (mMsgModel.text.Contains(clickBomb))
			{
				return;
			}
			else
				this.NotifyParentWin("OnClickChannelItem", mMsgModel);
		}

	}
	
	private void SetPlayerIcon()
	{
		if (mMsgModel != null)
		{
			// Own messages take the avatar from the current self head icon and the career icon
			// from the live self object; a missing config or object gives an empty sprite.
			if (mMsgModel.senderUid.Equals(ZoneObjectService.selfUid))
			{
				PlayerHeadIconModel iconCfg = ZoneObjectService.GetHeadIconByCfgId(ZoneObjectService.selfHeadIconId);
				SetSprite(this.playerIcon, iconCfg!=null ? iconCfg.GetIconBySize(false) : string.Empty);
				SetSprite(this.careerIcon, ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.cCareer.iconOnHead : string.Empty);
			}
			else
			{
				// For others, the FriendModel's head icon id is used first, falling back to the id
				// in the message when that id has no config. The career icon always comes from the
				// message.
				FriendModel fm1 = SetService.gFriendModelSet.GetModel(mMsgModel.senderUid);
				if (fm1 != null)
				{
					PlayerHeadIconModel iconCfg = ZoneObjectService.GetHeadIconByCfgId(fm1.headIconID);
					
					if (iconCfg == null)
					{
						iconCfg = ZoneObjectService.GetHeadIconByCfgId(mMsgModel.headIconId);
						SetSprite(this.playerIcon, iconCfg!=null ? iconCfg.GetIconBySize(false) : string.Empty);
						CareerDef career = SysDefService.GetCareerById(mMsgModel.senderCareer);
						SetSprite(this.careerIcon, career != null ? career.iconOnHead : string.Empty);
					}
					else
					{
						SetSprite(this.playerIcon, iconCfg != null ? iconCfg.GetIconBySize(false) : string.Empty);
						CareerDef career = SysDefService.GetCareerById(mMsgModel.senderCareer);
						SetSprite(this.careerIcon, career != null ? career.iconOnHead : string.Empty);
					}
				}
				else
				{
					PlayerHeadIconModel iconCfg = ZoneObjectService.GetHeadIconByCfgId(mMsgModel.headIconId);
					SetSprite(this.playerIcon, iconCfg != null ? iconCfg.GetIconBySize(false) : string.Empty);
					CareerDef career = SysDefService.GetCareerById(mMsgModel.senderCareer);
					SetSprite(this.careerIcon, career != null ? career.iconOnHead : string.Empty);
				}
			}
			// The career icon is shown only for a positive career id.
			SetGameObjectState(this.careerIcon, mMsgModel.senderCareer>0);
		}
	}
}

/*
 * Static hub for chat on the client: config lookups, message logs, private-chat history and voice.
 * Server messages enter through ReceiveMessage, which may first insert a time-line message, raises
 * team or gang tips, and then either merges a repeated voice message or passes the message to
 * AddMessage, which offers it to every log in the shared set. onUpdatedCfgLoaded must run before
 * the main-window log is first built, because that log keeps a reference to the channel list it
 * fills. Entering the game creates the logs and starts periodic history saving, and the main
 * role's creation starts voice login. onReturnToLogin resets most static state for the next
 * session.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChatService : Singleton<ChatService>, IServiceUpdatedCfg, IService
{
	/// <summary>
	/// These sets are fetched from SetService once, when the type initialises; onUpdatedCfgLoaded
	/// passes these same instances back to SetService to be filled.
	/// </summary>
	private static ChatChannelModelSet gChatChannelSet = SetService.gChatChannelModelSet;
	private static ChatTabItemModelSet gChatTabItemSet = SetService.gChatTabItemModelSet;
	private static InputMenuModelSet gInputMenuSet = SetService.gInputMenuModelSet;
	private static ChatVoiceMenuModelSet gVoiceMenuSet = SetService.gChatVoiceMenuModelSet;
	private static MessageLogModelSet gMessageLogSet = SetService.gMessageLogModelSet;
	/// <summary>
	/// Replaced with a new instance by onReturnToLogin, so callers should read privateChatModel
	/// each time instead of keeping a reference.
	/// </summary>
	private static LatelyChatModel gPrivateChatModel = new LatelyChatModel();
	public static ChatTabItemModel curTab;
	public static FriendModel curFriend;
	/// <summary>
	/// Channel ids for which AddNewTips raises no tip. Cleared on return to login.
	/// </summary>
	public static List<int> bubbleFilters = new List<int>();
	public static Action onBanPlayerEvt;
	/// <summary>
	/// Never reassigned, only cleared and refilled. The main-window log stores this same list as
	/// its channels, so a config reload updates that log's channels too.
	/// </summary>
	private static List<int> gMainWinChannels = new List<int>();
	/// <summary>
	/// Keyed by voice url. The first Voice seen for a url stays registered, so later messages
	/// carrying that url update it in place.
	/// </summary>
	private static Dictionary<string, Voice> mAllVoices = new Dictionary<string, Voice>();
	public static LatelyChatModel privateChatModel
	{
		get
		{
			return gPrivateChatModel;
		}
	}
	private static GameObject mVoiceGo;
	private static VoiceSDK mVoice;
	public static int speaking
	{
		get
		{
			if (mVoice == null)
			{
				return 0;
			}
			return mVoice.speakingSpectrogram;
		}
	}
	/// <summary>
	/// Guards InitVoice so it runs once per login session; onReturnToLogin resets it.
	/// </summary>
	private bool mVoiceInited;
	private void Awake()
	{
		// The matching Delegate.Remove in OnDestroy passes a new delegate, which still removes
		// this one because delegates compare by target and method.
		GameService.onLeaveMapEvts = (Action)Delegate.Combine(GameService.onLeaveMapEvts, new Action(ClearBattleLogs));
	}
	public void onUpdatedCfgLoaded()
	{
		SetService.FillAllChatChannelModel(gChatChannelSet);
		SetService.FillAllChatTabItemModel(gChatTabItemSet);
		SetService.FillAllInputMenuModel(gInputMenuSet);
		SetService.FillAllChatVoiceMenuModel(gVoiceMenuSet);
		SetService.FillAllChatSonsumeType(SetService.gChatSonsumeTypeSet);
		// Cleared before rebuilding so repeated config loads do not pile up channels. Tabs that
		// share a channel still add it more than once.
		gMainWinChannels.Clear();
		for (int i = 0; i < gChatTabItemSet.count; i++)
		{
			ChatTabItemModel modelAt = gChatTabItemSet.GetModelAt(i);
			if (modelAt.receiveAtMainWin)
			{
				gMainWinChannels.AddRange(modelAt.receiveChannels);
			}
		}
	}
	private void onEnterGame(bool isReconnected)
	{
		gPrivateChatModel.Init();
		// Cancelling first keeps a reconnect from stacking a second repeating save; saves then run
		// 20 s after entry and every 20 s after that.
		base.CancelInvoke("SaveChatHistory");
		base.InvokeRepeating("SaveChatHistory", 20f, 20f);
		ChatService.CreateChatMessageLog();
		UIDefWinService.OpenFullChatWin();
	}
	private static void CreateChatMessageLog()
	{
		// The main-window log is built first, then one log per tab. Existing logs are reused, so
		// entering the game again does not reset them.
		ChatService.GetMessageLogByMainWin();
		for (int i = 0; i < gChatTabItemSet.count; i++)
		{
			ChatTabItemModel modelAt = gChatTabItemSet.GetModelAt(i);
			ChatService.GetMessageLogByChatTab(modelAt);
		}
	}
	private void onMainRoleCreated()
	{
		InitVoice();
	}
	private void OnDestroy()
	{
		SaveChatHistory();
		GameService.onLeaveMapEvts = (Action)Delegate.Remove(GameService.onLeaveMapEvts, new Action(ClearBattleLogs));
	}
	private void SaveChatHistory()
	{
		gPrivateChatModel.SaveChatHistory();
	}
	private void ClearBattleLogs()
	{
		// Only a departure from a battle map clears anything, and then only the logs of tabs
		// flagged filter_battle.
		if (GameService.currMap != null && GameService.currMap.isBattle)
		{
			List<ChatTabItemModel> list = SetService.gChatTabItemModelSet.FindAllModel((ChatTabItemModel x) => x.filter_battle);
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					MessageLogModel messageLogByChatTab = ChatService.GetMessageLogByChatTab(list[i]);
					if (messageLogByChatTab != null)
					{
						messageLogByChatTab.ClearLogs();
					}
				}
			}
		}
	}
	private void InitVoice()
	{
		if (this.mVoiceInited)
		{
			return;
		}
		// Set before any early return, so a disabled or failed voice setup is not retried until
		// onReturnToLogin clears the flag.
		this.mVoiceInited = true;
		UnityEngine.Object.Destroy(ChatService.mVoiceGo);
		ChatService.mVoiceGo = null;
		ChatService.mVoice = null;
		ChatService.mVoiceGo = GoHelper.CreateGameObject(base.transform, "Voice");
		// With voice turned off, the GameObject exists but mVoice stays null, so recording,
		// playback and speaking all do nothing or return 0.
		if (!AppSetting.voice)
		{
			return;
		}
		VoiceSDK vsdk = null;
		vsdk = ChatService.mVoiceGo.AddComponent<GCloudVoice>();
		ZoneObject selfObject = ZoneObjectService.SelfObject;
		ServerInfo serverInfo = GameStateService.serverInfo;
		if (selfObject != null && serverInfo != null)
		{
			// The voice user id is zone and uid joined by an underscore; for example, zone 3 and
			// uid "a1" give "3_a1".
			string userId = string.Format("{0}_{1}", serverInfo.zone, selfObject.uid);
			VoiceCfg voiceCfg = AppSetting.voiceCfg;
			voiceCfg.userId = userId;
			vsdk.Login(voiceCfg, delegate(VoiceErrCode ec)
			{
				if (ec == VoiceErrCode.succ)
				{
					// mVoice is assigned only after a successful login, so calls made before the
					// callback arrives are ignored.
					ChatService.mVoice = vsdk;
					Debug.Log("Voice login succ!");
				}
				else
				{
					Debug.LogError(string.Format("Voice login error: {0}", ec));
				}
			});
			return;
		}
		Debug.LogError("The lack of login information!");
	}
	private static void UpdatePrivateGroupUids(MessageModel msg)
	{
		if (msg == null)
		{
			return;
		}
		if (msg.isGroup && msg.isPrivateGroup)
		{
			ChatService.gPrivateChatModel.UpdatePrivateChat(msg.groupUid);
		}
	}
	/// <summary>
	/// Returns true only when a Voice with the same url is already registered. That instance is
	/// then updated and notified, and ReceiveMessage skips AddMessage so no duplicate line appears.
	/// A first-seen voice is registered and returns false so that its message gets added.
	/// </summary>
	private static bool UpdateVoice(MessageModel mm)
	{
		if (mm == null)
		{
			return false;
		}
		if (mm.voice == null)
		{
			return false;
		}
		if (mm.messageType != MessageModel.MessageType.voice)
		{
			return false;
		}
		if (string.IsNullOrEmpty(mm.voice.url))
		{
			return false;
		}
		Voice voice = null;
		if (ChatService.mAllVoices.TryGetValue(mm.voice.url, out voice))
		{
			voice.Assign(mm.voice);
			voice.NotifyDatumChange();
			return true;
		}
		ChatService.mAllVoices.Add(mm.voice.url, mm.voice);
		return false;
	}
	internal static void _RemoveVoice(Voice voice)
	{
		if (voice == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(voice.url))
		{
			return;
		}
		ChatService.mAllVoices.Remove(voice.url);
	}
	private static void AutoPlayVoice(MessageModel mm)
	{
		// Messages from the player are never auto-played. Otherwise the first tab with
		// autoPlayVoice that receives the channel plays the voice, and the break keeps it from
		// playing twice.
		if (mm == null || !mm.isVoiceMsg || mm.senderUid.Equals(ZoneObjectService.selfUid))
		{
			return;
		}
		for (int i = 0; i < gChatTabItemSet.count; i++)
		{
			ChatTabItemModel modelAt = gChatTabItemSet.GetModelAt(i);
			if (modelAt.autoPlayVoice && modelAt.receiveChannels.Contains(mm.channel))
			{
				ChatService.PlayVoice(mm.voice);
				break;
			}
		}
	}
	public static void AddMessage(MessageModel mm)
	{
		if (mm == null)
		{
			return;
		}
		mm.SetChannel(ChatService.GetChatChannel(mm.channel));
		// System-friend and local-channel messages skip this block. For an incoming private-group
		// message from someone else, a log keyed by the sender is created first, so the loop below
		// can offer the message to it.
		if (mm.senderUid != Singleton<UIDefCfg>.instance.systemFriendUid && mm.channel != Singleton<UIDefCfg>.instance.chatLocalChannelId)
		{
			MessageLogModel messageLogModel = gMessageLogSet.GetModel(mm.senderUid);
			if (mm.isPrivateGroup && mm.senderUid != ZoneObjectService.selfUid)
			{
				if (messageLogModel == null)
				{
					messageLogModel = gMessageLogSet.CreateModel(mm.senderUid);
					messageLogModel.groupUid = mm.senderUid;
					messageLogModel.maxCount = Formula.FMA_ONE_PLAYER_MESSAGE_MAX;
					messageLogModel.channels = new List<int>
					{
						mm.channel
					};
				}
				FriendModel friendModel = SetService.gFriendModelSet.GetModel(mm.senderUid);
				// When the sender is unknown or has no relation, a social relation is requested.
				// On success, friend models are created and marked as strange, and both friend
				// sets are notified.
				if (friendModel == null || friendModel.isNoRelation)
				{
					GameFacade.QuestAddSocialRelate(mm.senderUid, 4, delegate(Sproto.SprotoTypeBase rsp)
					{
						GameSprotoType.game_c2s_add_socail_relate.response response = (GameSprotoType.game_c2s_add_socail_relate.response)rsp;
						if (response.errno == 0L)
						{
							friendModel = SetService.FindElseCreateFriendModel(response.role_uid, 0);
							FriendModelByBase friendModelByBase = SetService.FindElseCreateFriendModelByBase(response.role_uid, 0);
							friendModelByBase.mFriend = friendModel;
							friendModel.uid = response.role_uid;
							friendModel.objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(response.role_uid, 0);
							if (friendModel != null)
							{
								friendModel.SetAsStrange();
							}
							SetService.gFriendModelByBaseSet.NotifyDataChange();
							SetService.gFriendModelSet.NotifyDataChange();
						}
					});
				}
			}
		}
		// Every log gets the message, and each log's TryAddMessage decides whether it belongs
		// there.
		for (int i = 0; i < gMessageLogSet.count; i++)
		{
			MessageLogModel modelAt = gMessageLogSet.GetModelAt(i);
			if (modelAt != null)
			{
				modelAt.TryAddMessage(mm);
			}
		}
		SetService.gFriendModelByBaseSet.SetDirty();
		if (mm.isPrivateGroup)
		{
			ChatService.UpdatePrivateGroupUids(mm);
		}
		ChatService.AutoPlayVoice(mm);
	}
	public static void StartRecord()
	{
		// Background music and scene audio are muted only when recording actually starts.
		if (ChatService.mVoice != null && ChatService.mVoice.StartRecord())
		{
			Debug.Log("StartRecord!");
			BGMService.Pause(true);
			AudioService.SetSceneAudioMute(true);
		}
	}
	public static void CancelRecord()
	{
		// Audio is resumed even if voice never logged in. The null callbacks mean a cancelled
		// recording is never sent.
		BGMService.Resume(false);
		AudioService.SetSceneAudioMute(false);
		if (ChatService.mVoice != null)
		{
			ChatService.mVoice.StopRecord(null, null);
		}
	}
	public static void StopRecord(int channel, string groupUid, Action<int, List<string>> cb)
	{
		Debug.Log("StopRecord!");
		BGMService.Resume(false);
		AudioService.SetSceneAudioMute(false);
		if (ChatService.mVoice != null)
		{
			// Both callbacks do the same thing: a voice with a url is serialised under "voice" and
			// sent as msgType 1.
			ChatService.mVoice.StopRecord(delegate(Voice voice1)
			{
				if (voice1 != null && !string.IsNullOrEmpty(voice1.url))
				{
					string msg = JsonCfgsLoader.SaveToStr(voice1, "voice");
					ChatService.SendMessageToServ(msg, channel, groupUid, 1, cb);
				}
			}, delegate(Voice voice2)
			{
				if (voice2 != null && !string.IsNullOrEmpty(voice2.url))
				{
					string msg = JsonCfgsLoader.SaveToStr(voice2, "voice");
					ChatService.SendMessageToServ(msg, channel, groupUid, 1, cb);
				}
			});
		}
	}
	public static bool PlayVoice(Voice voice)
	{
		if (ChatService.mVoice != null && voice != null && ChatService.mVoice.PlayVoice(voice, null))
		{
			voice.SetReaded();
			BGMService.Pause(true);
			AudioService.SetSceneAudioMute(true);
			// Cancelling first lets a newer playback restart the resume timer. Invoke takes
			// seconds, so audio comes back voice.time seconds later.
			Singleton<ChatService>.instance.CancelInvoke("ResumeAudioFromPlayVoice");
			Singleton<ChatService>.instance.Invoke("ResumeAudioFromPlayVoice", voice.time);
			return true;
		}
		return false;
	}
	private void ResumeAudioFromPlayVoice()
	{
		BGMService.Resume(false);
		AudioService.SetSceneAudioMute(false);
	}
	public static void SendMessageToServ(string msg, int channel, string groupUid, int msgType = 0, Action<int, List<string>> cb = null)
	{
		GameFacade.QuestSendMessage(msg, channel, groupUid, msgType, cb, null, 0);
	}
	public static void SendMessageByInput(InputHistoryModel input, int channel, string groupUid, Action<int, List<string>> cb)
	{
		if (input == null)
		{
			return;
		}
		string sendMessage = input.GenerateSendMessage();
		GameFacade.QuestSendMessage(sendMessage, channel, groupUid, 0, cb, null, 0);
		// The input is saved to local history as soon as the request is issued, whatever the
		// server replies.
		LocalDataService.gChatHistory.SaveMessageHistory(input);
	}
	public static void SendMessageByDouTu(string doutupic, int channel, string groupUid, Action<int, List<string>> cb)
	{
		ChatService.SendMessageToServ(doutupic, channel, groupUid, 8, cb);
	}
	public static void ReceiveMessage(GameS2CSprotoType.game_s2c_send_message.request request)
	{
		bool flag = true;
		if (request.HasUserdata)
		{
			long userdataArg = request.userdata.arg_1;
            // When arg_1 is 1, the message shows only to members of the group whose uid is str_1,
            // or to players whose level lies in the inclusive range arg_2..arg_3. For example,
            // with 30..50, a level-40 player sees it.
            if (userdataArg == 1L)
            {
                flag = ((Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.uid == request.userdata.str_1) || (ZoneObjectService.selfLevel >= request.userdata.arg_2 && ZoneObjectService.selfLevel <= request.userdata.arg_3));
            }
        }
		FriendModel model = SetService.gFriendModelSet.GetModel(request.sender_role_uid);
		// Messages from a sender flagged isAnti are dropped before any log or tip is touched.
		if (model != null && model.isAnti)
		{
			return;
		}
		if (flag)
		{
			// For private and system-assist messages, a time-text message is added first when the
			// matching log has no earlier message on the relevant channel, or when the last one is
			// at least FMA_CHAT_TIME_SPAN ms old.
			if (request.channel.Equals((long)Singleton<UIDefCfg>.instance.chatPrivateChannelId) || request.channel.Equals((long)Singleton<UIDefCfg>.instance.chatSystemAssistChannelId))
			{
				MessageLogModel messageLogModel;
				if (request.sender_role_uid.Equals(ZoneObjectService.selfUid))
				{
					// The player's own private messages are filed under group_uid, not under the
					// player's own uid.
					messageLogModel = ChatService.GetMessageLogFromPlayerUid(request.group_uid, Singleton<UIDefCfg>.instance.chatPrivateChannelId);
				}
				else
				{
					if (request.sender_role_uid.Equals(Singleton<UIDefCfg>.instance.systemFriendUid))
					{
						messageLogModel = ChatService.GetMessageLogByChatTab(Singleton<UIDefCfg>.instance.chatSystemChannelId);
					}
					else
					{
						messageLogModel = ChatService.GetMessageLogFromPlayerUid(request.sender_role_uid, Singleton<UIDefCfg>.instance.chatPrivateChannelId);
					}
				}
				if (messageLogModel == null)
				{
					MessageModel messageModel = new MessageModel();
					messageModel.SetTimeText(request);
					ChatService.AddMessage(messageModel);
				}
				else
				{
					MessageModel messageModel2;
					if (request.sender_role_uid.Equals(Singleton<UIDefCfg>.instance.systemFriendUid))
					{
						messageModel2 = messageLogModel.log.FindLast((MessageModel x) => x.channel.Equals(Singleton<UIDefCfg>.instance.chatSystemAssistChannelId));
					}
					else
					{
						messageModel2 = messageLogModel.log.FindLast((MessageModel x) => x.channel.Equals(Singleton<UIDefCfg>.instance.chatPrivateChannelId));
					}
					if (messageModel2 == null)
					{
						MessageModel messageModel3 = new MessageModel();
						messageModel3.SetTimeText(request);
						ChatService.AddMessage(messageModel3);
					}
					else
					{
						DateTime now = System.DateTime.Now;
						DateTime dateTime = messageModel2.dateTime;
						// For example, with a span of 300000 and a last message 6 minutes ago,
						// 360000 >= 300000, so a time line is added.
						if ((now - dateTime).TotalMilliseconds >= (double)Formula.FMA_CHAT_TIME_SPAN)
						{
							MessageModel messageModel4 = new MessageModel();
							messageModel4.SetTimeText(request);
							ChatService.AddMessage(messageModel4);
						}
					}
				}
			}
			// Built after any time line, so the separator is added to the logs before the message
			// itself.
			MessageModel messageModel5 = new MessageModel();
			messageModel5.SetByNetParam(request);
			ChatService.AddNewTips(messageModel5);
			if (!ChatService.UpdateVoice(messageModel5))
			{
				ChatService.AddMessage(messageModel5);
			}
		}
	}
    public static void AddNewTips(MessageModel mm)
    {
        // A team or gang tip is raised only for messages from others on a channel not in
        // bubbleFilters, and only while the current tab's SendChannel is not the gang channel.
        if (mm.channel.Equals(Singleton<UIDefCfg>.instance.chatTeamChannelId) && !bubbleFilters.Contains(Singleton<UIDefCfg>.instance.chatTeamChannelId) && ((!(curTab != null) || !curTab.SendChannel.Equals(Singleton<UIDefCfg>.instance.chatGangChannelId)) && !mm.senderUid.Equals(ZoneObjectService.selfUid)))
        {
            TipsService.AddTips(40030019, 1);
        }
        else if (mm.channel.Equals(Singleton<UIDefCfg>.instance.chatGangChannelId) && !bubbleFilters.Contains(Singleton<UIDefCfg>.instance.chatGangChannelId) && ((!(curTab != null) || !curTab.SendChannel.Equals(Singleton<UIDefCfg>.instance.chatGangChannelId)) && !mm.senderUid.Equals(ZoneObjectService.selfUid)))
        {
            TipsService.AddTips(40030020, 1);
        }
    }
	public static void AddSystemMessage(string msg)
	{
		MessageModel messageModel = new MessageModel();
		// The local channel makes AddMessage skip the per-sender log block.
		messageModel.channel = Singleton<UIDefCfg>.instance.chatLocalChannelId;
		messageModel.senderName = string.Empty;
		messageModel.message = msg;
		messageModel._LoadedCfg();
		ChatService.AddMessage(messageModel);
	}
	public static string GetChannelIcon(int channel)
	{
		ChatChannelModel chatChannelModel = SetService.gChatChannelModelSet.FindModel((ChatChannelModel x) => x.cfgId == channel);
		if (chatChannelModel != null)
		{
			return chatChannelModel.icon;
		}
		return string.Empty;
	}
	/// <summary>
	/// Fields are set only when the log is first created. Later calls with different channels
	/// return the existing log unchanged, and the list passed in is stored as is, not copied. Only
	/// logs created with the private channel, or with key "chat_tab_11", are loaded from local
	/// data.
	/// </summary>
	private static MessageLogModel FindElseCreateMessageLog(string key, List<int> channels)
	{
		MessageLogModel messageLogModel = ChatService.gMessageLogSet.GetModel(key);
		if (messageLogModel == null)
		{
			messageLogModel = ChatService.gMessageLogSet.CreateModel(key);
			messageLogModel.groupUid = key;
			messageLogModel.maxCount = Formula.FMA_ONE_PLAYER_MESSAGE_MAX;
			messageLogModel.channels = channels;
			if (messageLogModel.channels != null)
			{
				if (messageLogModel.channels.Contains(Singleton<UIDefCfg>.instance.chatPrivateChannelId) || key == "chat_tab_11")
				{
					LocalDataService.LoadMessageLog(messageLogModel);
				}
			}
		}
		return messageLogModel;
	}
	public static MessageLogModel GetMessageLogByMainWin()
	{
		string key = "main_chat_logs";
		return ChatService.FindElseCreateMessageLog(key, ChatService.gMainWinChannels);
	}
	public static MessageLogModel GetMessageLogByChatTab(int tabId)
	{
		return ChatService.GetMessageLogByChatTab(ChatService.GetChatTabItem(tabId));
	}
	public static MessageLogModel GetMessageLogByChatTab(ChatTabItemModel ct)
	{
		if (ct == null)
		{
			return null;
		}
		string key = "chat_tab_" + ct.cfgId;
		// ConvertAll makes a copy, so the log's channel list is separate from the tab's list.
		return ChatService.FindElseCreateMessageLog(key, ct.receiveChannels.ConvertAll<int>((int x) => x));
	}
	public static MessageLogModel GetMessageLogFromPlayerUid(string uid, int channelId)
	{
		return ChatService.FindElseCreateMessageLog(uid, new List<int>
		{
			channelId
		});
	}
	/// <summary>
	/// Unlike GetMessageLogFromPlayerUid, this never creates a log. It reloads private logs from
	/// local data on every call.
	/// </summary>
	public static MessageLogModel GetMessageLogFromPlayerUidDoGet(string uid, int channelId)
	{
		MessageLogModel model = ChatService.gMessageLogSet.GetModel(uid);
		if (model != null && model.channels != null && model.channels.Contains(Singleton<UIDefCfg>.instance.chatPrivateChannelId))
		{
			LocalDataService.LoadMessageLog(model);
		}
		return model;
	}
	public static ChatChannelModel GetChatChannel(int cfgId)
	{
		return ChatService.gChatChannelSet.GetModel(cfgId);
	}
	public static ChatTabItemModel GetChatTabItem(int cfgId)
	{
		return ChatService.gChatTabItemSet.GetModel(cfgId);
	}
	public static InputMenuModel GetInputMenuModel(int cfgId)
	{
		return ChatService.gInputMenuSet.GetModel(cfgId);
	}
	public static ChatVoiceMenuModel GetVoiceMenuModel(int cfgId)
	{
		return ChatService.gVoiceMenuSet.GetModel(cfgId);
	}
	public static List<ChatTabItemModel> GetChatTabs(int classify)
	{
		// Tabs flagged filter_battle are listed only when the current map's playingMethodId is 5.
		// The result is sorted by ascending sortWeight.
		List<ChatTabItemModel> list = ChatService.gChatTabItemSet.FindAllModel((ChatTabItemModel x) => x.classify == classify && (!x.filter_battle || (x.filter_battle && GameService.currMap.playingMethodId.Equals(5))));
		list.Sort((ChatTabItemModel lh, ChatTabItemModel rh) => lh.sortWeight.CompareTo(rh.sortWeight));
		return list;
	}
	public static List<ChatTabItemModel> GetMainWinChatTabs()
	{
		List<ChatTabItemModel> list = ChatService.gChatTabItemSet.FindAllModel((ChatTabItemModel x) => x.receiveAtMainWin);
		list.Sort((ChatTabItemModel lh, ChatTabItemModel rh) => lh.sortWeight.CompareTo(rh.sortWeight));
		return list;
	}
	public static List<ChatVoiceMenuModel> GetValidVoiceChatTab()
	{
		List<ChatVoiceMenuModel> models = new List<ChatVoiceMenuModel>(ChatService.gVoiceMenuSet.models);
		// Removes items from a copy of gVoiceMenuSet.models, so the shared list keeps every entry
		// for later callers.
		models.RemoveAll((ChatVoiceMenuModel x) => !x.CheckCond());
		return models;
	}
	public static List<int> GetMainWinChannelsFilter_FromChatTab()
	{
		List<int> list = new List<int>();
		List<ChatTabItemModel> mainWinChatTabs = ChatService.GetMainWinChatTabs();
		for (int i = 0; i < mainWinChatTabs.Count; i++)
		{
			ChatTabItemModel chatTabItemModel = mainWinChatTabs[i];
			if (!(chatTabItemModel == null))
			{
				if (chatTabItemModel.filterAtMainWin)
				{
					// Channels are appended without removing duplicates, so a channel shared by
					// two tabs appears twice.
					list.AddRange(chatTabItemModel.receiveChannels.ConvertAll<int>((int x) => x));
				}
			}
		}
		return list;
	}
	/// <summary>
	/// Does nothing when operationBanChatTap is null. Otherwise it strips the player's messages
	/// from the configured tab logs and the main log, empties that player's own log, saves history
	/// and raises onBanPlayerEvt.
	/// </summary>
	public static void OnOperationBanPlayer(string uid)
	{
		List<int> operationBanChatTap = ConstantService.commonConst.operationBanChatTap;
		if (operationBanChatTap != null)
		{
			for (int i = 0; i < operationBanChatTap.Count; i++)
			{
				MessageLogModel messageLogByChatTab = ChatService.GetMessageLogByChatTab(operationBanChatTap[i]);
				if (messageLogByChatTab != null)
				{
					if (messageLogByChatTab.log != null)
					{
						// The loop runs backwards so that RemoveAt does not shift an unvisited
						// item into the current index.
						for (int j = messageLogByChatTab.log.Count - 1; j >= 0; j--)
						{
							MessageModel messageModel = messageLogByChatTab.log[j];
							if (messageModel != null)
							{
								if (string.Equals(messageModel.senderUid, uid))
								{
									messageLogByChatTab.log.RemoveAt(j);
								}
							}
						}
					}
				}
			}
			MessageLogModel messageLogByMainWin = ChatService.GetMessageLogByMainWin();
			if (messageLogByMainWin != null && messageLogByMainWin != null && messageLogByMainWin.log != null)
			{
				for (int k = messageLogByMainWin.log.Count - 1; k >= 0; k--)
				{
					MessageModel messageModel2 = messageLogByMainWin.log[k];
					if (messageModel2 != null)
					{
						if (string.Equals(messageModel2.senderUid, uid))
						{
							messageLogByMainWin.log.RemoveAt(k);
						}
					}
				}
			}
			MessageLogModel model = SetService.gMessageLogModelSet.GetModel(uid);
			if (model != null && model.log != null)
			{
				model.log.Clear();
				Singleton<LocalDataService>.instance.DoSaveChatHistory();
			}
			if (ChatService.onBanPlayerEvt != null)
			{
				ChatService.onBanPlayerEvt();
			}
		}
	}
	private static bool gColorReplaceInited;
	private static List<ColorReplaceModel> GetReplaces(int classify)
	{
		// Color replacements are loaded lazily on first use; onReturnToLogin clears the flag so
		// they reload next session.
		if (!ChatService.gColorReplaceInited)
		{
			ChatService.gColorReplaceInited = true;
			SetService.FillAllColorReplaceModel(SetService.gColorReplaceModelSet);
		}
		return SetService.gColorReplaceModelSet.FindAllModel((ColorReplaceModel x) => x.classify == classify);
	}
	public static string ReplaceChatColor(string origin, int classify)
	{
		string text = origin;
		if (string.IsNullOrEmpty(text))
		{
			// An empty input also returns null, not an empty string.
			return null;
		}
		List<ColorReplaceModel> replaces = ChatService.GetReplaces(classify);
		if (replaces.Count > 0)
		{
			for (int i = 0; i < replaces.Count; i++)
			{
				ColorReplaceModel colorReplaceModel = replaces[i];
				// Replacements run in order, each on the previous result. If one maps A to B and a
				// later one maps B to C, an A in the input ends as C.
				text = text.Replace(colorReplaceModel.originCol, colorReplaceModel.replaceCol);
			}
		}
		return text;
	}
	private void onReturnToLogin()
	{
		// Saved before gPrivateChatModel is replaced, so the outgoing session's private history is
		// written out first.
		this.SaveChatHistory();
		ChatService.gPrivateChatModel = new LatelyChatModel();
		ChatService.mVoice = null;
		ChatService.mAllVoices = new Dictionary<string, Voice>();
		this.mVoiceInited = false;
		gColorReplaceInited = false;
		curFriend = null;
		curTab = null;
		bubbleFilters.Clear();
		ChatService.onBanPlayerEvt = null;
	}
    public static void ClearUnvalidRef()
    {
    }
}

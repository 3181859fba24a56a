/*
 * Describes one chat message as stored in JSON and received from the server, with derived fields
 * rebuilt after loading. DoCfgLoaded fixes the group id for private chats and decides whether a
 * player sent the message. It then fills text or the voice and task sub-models by message type,
 * converts other types to text once, and runs the word filter. Channel models set through
 * SetChannel supply the sort weight and break rule used by the announcement queues.
 */
using System;
using UnityEngine;

[Serializable]
[JsonModel("message_model")]
public class MessageModel : LiteModelBase, ICloneable
{
    public enum MessageType
    {
        text = 0,
        voice = 1,
        team = 2,
        ext = 3,//主要是密语
        pic = 8,
        beConverted = 9,//被转换了的字符串
        timeText = 10,
    }

    [ModelField("datetime")]
    public DateTime dateTime;
    [ModelField("channel")]
    public int channel;
    [ModelField("sender_uid")]
    public string senderUid;
    [ModelField("sender_name")]
    public string senderName;
    [ModelField("sender_career")]
    public int senderCareer;
    [ModelField("sender_sex")]
    public int senderSex;
    [ModelField("sender_lvl")]
    public int senderLevel;
    [ModelField("sender_vip_lvl")]
    public int senderVIPLevel;
    [ModelField("group_id")]
    public string groupUid;
    [ModelField("message_type")]
    public MessageType messageType;
    [ModelField("message")]
    public string message;
    [ModelField("text")]
    public string text;
    [ModelSubModelField("voice")]
    public Voice voice;
    [ModelSubModelField("task")]
    public TaskMiniModel task;

    /// <summary>
    /// Set only while SetByNetParam or SetTimeText loads the message, which forces voice and task
    /// to be parsed from message even if already present. On other loads, existing sub-models are
    /// kept.
    /// </summary>
    private static bool gDeep = false;

    public int headIconId;//取头像头像框用的 没配置会有默认值

    public bool isGroup { get { return !string.IsNullOrEmpty(groupUid); } }
    public bool isPrivateGroup { get; private set; }
    public bool isPlayerMsg { get; private set; }
    public bool isTextMsg { get { return messageType == MessageType.text || messageType == MessageType.beConverted; } }
    public bool isVoiceMsg { get { return messageType == MessageType.voice; } }

    public ChatChannelModel channelModel { get; private set; }

    public MessageModel() : base() { }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        UpdateGroupInfo();
        UpdateMsgOwnerInfo();

        switch (messageType)
        {
            case MessageType.text:
            case MessageType.pic:
            case MessageType.timeText:
                text = message;
                break;
            case MessageType.voice:
                if (gDeep || voice == null)
                {
                    voice = JsonCfgsLoader.LoadByJsonStr<Voice>(message, "voice");
                }
                break;
            case MessageType.team:
                if (gDeep || task == null)
                {
                    task = JsonCfgsLoader.LoadByJsonStr<TaskMiniModel>(message, "task_mini");
                }
                break;
            // Already-converted text is kept, so a message saved after conversion is not parsed
            // again on reload.
            case MessageType.beConverted:
                break;
            default:
                try
                {
                    text = XLuaExtService.ParseChatExtMsg(message);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                // The type becomes beConverted even when parsing threw, which leaves text at its
                // previous value.
                messageType = MessageType.beConverted;
                break;
        }

        Filter();
    }

    private void UpdateGroupInfo()
    {
        isPrivateGroup = channel == Singleton<UIDefCfg>.instance.chatPrivateChannelId;

        // For a private message addressed to the player, the group becomes the sender, so the
        // conversation is keyed by the other party. This relies on senderUid being set before
        // loading.
        if (isPrivateGroup && string.Equals(groupUid, ZoneObjectService.selfUid))
        {
            groupUid = senderUid;
        }
    }

    private void UpdateMsgOwnerInfo()
    {
        isPlayerMsg = !string.IsNullOrEmpty(senderUid) && !string.Equals(senderUid, Singleton<UIDefCfg>.instance.systemFriendUid);
    }

    public void SetByNetParam(GameS2CSprotoType.game_s2c_send_message.request request)
    {
        // The timestamp is the local time of receipt.
        dateTime = DateTime.Now;
        channel = (int)request.channel;
        senderUid = request.sender_role_uid;
        senderName = request.sender_player_name;
        senderCareer = (int)request.sender_player_career;
        senderSex = (int)request.sender_player_sex;
        senderLevel = (int)request.sender_player_level;
        senderVIPLevel = (int)request.sender_player_vip_level;
        groupUid = request.group_uid;
        messageType = (MessageType)(int)request.message_type;
        message = request.message;

        SetPlayerIcon(request.sender_player_head_icon);

        gDeep = true;
        _LoadedCfg();
        gDeep = false;

        Filter();
    }

    /// <summary>
    /// 时间文本
    /// </summary>
    /// <param name="request"></param>
    public void SetTimeText(GameS2CSprotoType.game_s2c_send_message.request request)
    {
        senderUid = request.sender_role_uid;
        dateTime = DateTime.Now;
        channel = (int)request.channel;
        groupUid = request.group_uid;
        messageType = MessageType.timeText;
        message = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

        gDeep = true;
        _LoadedCfg();
        // The request's sender is used during loading for the group and owner checks, then
        // replaced with the player's own uid, so MessageLogModel.AddMessage does not flag this
        // message as new.
        senderUid = ZoneObjectService.selfUid;
        gDeep = false;
    }

    public object Clone()
    {
        // This is a shallow copy, so voice and task are shared with the original.
        return MemberwiseClone();
    }

    public void SetChannel(ChatChannelModel value)
    {
        channelModel = value;
    }

    public int CompareTo(MessageModel other)
    {
        if (channelModel != null && other != null && other.channelModel != null)
        {
            // Ordering is ascending by sortWeight, e.g. 3 before 7, so the announcement queues pop
            // the heaviest message from the end. A missing channel model on either side gives 0.
            return channelModel.sortWeight.CompareTo(other.channelModel.sortWeight);
        }
        return 0;
    }

    public bool CanBreak(MessageModel other)
    {
        if (channelModel != null && other != null && other.channelModel != null)
        {
            return channelModel.CanBreak(other.channelModel);
        }
        // Without channel models on both messages, nothing can interrupt.
        return false;
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
        {
            return;
        }

        string[] tmp = iconStr.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

        if (tmp.Length > 1)
        {
            // Takes the second ':'-separated part, e.g. "a:12" gives 12. A string with only one
            // part leaves headIconId unchanged, and a non-numeric part throws from
            // Convert.ToInt32.
            headIconId = Convert.ToInt32(tmp[1]);
        }
    }

    public void Filter()
    {
        // Only senders whose uid starts with "01" are filtered. Text and the voice transcript are
        // replaced in place by the filtered output.
        if (string.IsNullOrEmpty(senderUid) || senderUid.Length < 2 || !senderUid.Substring(0, 2).Equals("01"))
        {
            return;
        }

        if (!string.IsNullOrEmpty(text))
        {
            UtilityService.WordFilter.filter(text, out text);
        }

        if (voice != null && !string.IsNullOrEmpty(voice.text))
        {
            UtilityService.WordFilter.filter(voice.text, out voice.text);
        }
    }
}

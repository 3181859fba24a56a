/*
 * Holds one chat log keyed by tab or group. Messages are accepted by channel or group id, appended
 * with an event, trimmed from the oldest end to maxCount, and serialized to JSON. isDirty marks
 * unsaved changes, and haveNewMSG flags arrivals from other players.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

[InstModel("", typeof(string), true)]
public class MessageLogModel : LiteModelBase
{
    private List<MessageModel> mLog = new List<MessageModel>();

    public int maxCount;

    public string groupUid;
    public List<int> channels;

    public bool haveNewMSG;

    public Action<MessageModel> onAppendMessageEvts;
    public Action<MessageModel> onRemoveMessageEvts;

    public List<MessageModel> log { get { return mLog; } }

    public bool isDirty { get; private set; }

    public MessageLogModel() : base() { }

    private void RemoveUselessMsgs(int cmt)
    {
        // Removes the Count minus maxCount oldest entries. For example, 53 entries with maxCount
        // 50 drops 3 entries and their voice. When Count is at most maxCount, the loop does
        // nothing.
        for (int i = 0, imax = mLog.Count - maxCount; i < imax; i++)
        {
            MessageModel mm = mLog[0];

            if (mm != null)
            {
                ChatService._RemoveVoice(mm.voice);
            }

            mLog.RemoveAt(0);
        }
    }

    public void TryAddMessage(MessageModel mm)
    {
        if (mm == null)
        {
            return;
        }

        // Public channels match by the channel list, and everything else by group id.
        // string.Equals treats two nulls as equal, so a message and a log that both lack a group
        // id also match.
        bool canAdd = (!mm.isPrivateGroup && channels != null && channels.Contains(mm.channel))
            || string.Equals(mm.groupUid, groupUid);
        if (canAdd)
        {
            AddMessage(mm);
        }
    }

    public void AddMessage(MessageModel mm)
    {
        isDirty = true;

        if (!string.IsNullOrEmpty(mm.senderUid) && !mm.senderUid.Equals(ZoneObjectService.selfUid))
        {
            haveNewMSG = true;
        }

        mLog.Add(mm);
        if (onAppendMessageEvts != null)
        {
            onAppendMessageEvts(mm);
        }

        if (channels != null && channels.Contains(Formula.FMA_GANG_CHAT_TAB_ID))
        {
            SetService.gChatTabItemModelSet.SetDirty();
        }

        RemoveUselessMsgs(mm.channel);
    }

    public List<MessageModel> GetLogs(List<int> filters)
    {
        if (filters == null || filters.Count <= 0)
        {
            return mLog;
        }

        return mLog.FindAll(x => { return !filters.Contains(x.channel); });
    }

    public void ClearLogs()
    {
        mLog.Clear();
    }

    public void ClearDirty()
    {
        isDirty = false;
    }

    public string EncodeToJson()
    {
        return JsonCfgsLoader.SaveListToStr(mLog, "message_model");
    }

    public void DecodeFromJson(string json)
    {
        mLog = JsonCfgsLoader.LoadListByStr<MessageModel>(json, "message_model");
        for (int i = 0, imax = mLog.Count; i < imax; i++)
        {
            MessageModel mmTmp = mLog[i];
            mmTmp._LoadedCfg();
        }
    }
}

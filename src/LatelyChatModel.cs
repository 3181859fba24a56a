/*
 * Keeps the ordered list of recent private chat partners, capped by a configured count, with the
 * system friend pinned first. Init loads the list from saved history, and chatting moves a partner
 * to the front. Saving trims the list to the cap, deletes the stored logs of dropped partners,
 * stores the uids, and writes every dirty kept log plus the system channel log.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LatelyChatModel : LiteModelBase
{
    private static int gPrivateChatCount = 20;

    private bool mLoadedLately;

    public List<string> privateChatUids = new List<string>();

    public LatelyChatModel() : base() { }

    public void Init()
    {
        privateChatUids.Clear();
        // The cap is static and is set before copying, so it applies to every instance; until Init
        // runs, it stays at 20.
        gPrivateChatCount = Singleton<UIDefCfg>.instance.privateChatListCount;
        SetHelper.CopyTo(LocalDataService.gChatHistory.historyUids, privateChatUids, 0, gPrivateChatCount);
        
        NotifyDatumChange();
    }

    public void UpdatePrivateChat(string guid)
    {
        if (guid.Equals(ZoneObjectService.selfUid))
        {
            return;
        }

        privateChatUids.Remove(guid);
        // For example, [sys, A, B] and a chat with B gives [B, sys, A], and then re-pinning the
        // system uid gives [sys, B, A].
        privateChatUids.Insert(0, guid);
        string systemUid = Singleton<UIDefCfg>.instance.systemFriendUid;
        privateChatUids.Remove(systemUid);
        privateChatUids.Insert(0, systemUid);
        NotifyDatumChange();
    }

    public void SaveChatHistory()
    {
        SaveChatUid();
        SaveChatLog();
    }

    private void SaveChatUid()
    {
        // Uids past the cap lose their stored message logs here, before the list is cut, so the
        // cut must come after this loop.
        for (int i = gPrivateChatCount, imax = privateChatUids.Count; i < imax; i++)
        {
            string uidTmp = privateChatUids[i];
            LocalDataService.RemoveMessageLog(uidTmp);
        }

        List<string> tmp = new List<string>();
        SetHelper.CopyTo(privateChatUids, tmp, 0, gPrivateChatCount);
        privateChatUids = tmp;

        if (LocalDataService.gChatHistory != null)
        {
            LocalDataService.gChatHistory.SavePrivateChatUids(privateChatUids);
        }
    }

    private void SaveChatLog()
    {
        int count = Math.Min(privateChatUids != null ? privateChatUids.Count : 0, gPrivateChatCount);

        if (privateChatUids != null)
        {
            for (int i = 0; i < count; i++)
            {
                string uid = privateChatUids[i];
                MessageLogModel mmlm = SetService.gMessageLogModelSet.GetModel(uid);

                if (mmlm != null && mmlm.isDirty)
                {
                    LocalDataService.SaveMessageLog(mmlm);
                    mmlm.ClearDirty();
                }
            }
        }

        MessageLogModel logModel = ChatService.GetMessageLogByChatTab(ConstantService.uiDefCfg.chatSystemChannelId);
        if (logModel != null && logModel.isDirty)
        {
            LocalDataService.SaveMessageLog(logModel);
            logModel.ClearDirty();
        }
    }

    public void RemoveChat(string uid)
    {
        if (privateChatUids != null && privateChatUids.Contains(uid))
        {
            privateChatUids.Remove(uid);
            NotifyDatumChange();
        }
    }
}

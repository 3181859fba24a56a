/*
 * Runs the scrolling announcement banner for one chat tab. Messages appended to that log are
 * queued by channel weight and shown one at a time by the scrolling item. The heaviest message
 * shows at once when the banner is idle or when it may break the current message. The next message
 * is tried only after the current one has fully scrolled across, and the speaker icon appears only
 * for channels in labaChannelIds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnnouncementFrag : FragmentModel
{
    public int chatTabId = 8;//存所有消息的聊天tab
    public List<int> labaChannelIds = new List<int>() { 101 };//喇叭的频道
    public UISprite labaIcon;

    public AnnouncementWin_MsgItem msgItem;

    public UIWidget container;

    private List<MessageModel> mLog = new List<MessageModel>();

    private MessageModel mCurrentMsg;

    protected override void Awake()
    {
        base.Awake();
        SetGameObjectState(container, false);
        MessageLogModel model = ChatService.GetMessageLogByChatTab(chatTabId);
        if (model != null)
        {
            model.onAppendMessageEvts += AddMsg;
        }
    }

    protected override void OnDestroy()
    {
        MessageLogModel model = ChatService.GetMessageLogByChatTab(chatTabId);
        if (model != null)
        {
            model.onAppendMessageEvts -= AddMsg;
        }
        base.OnDestroy();
    }

    private void AddMsg(MessageModel msg)
    {
        mLog.Add(msg);
        mLog.Sort((MessageModel lh, MessageModel rh) => { return lh.CompareTo(rh); });

        ShowMsg(false);
    }

    private MessageModel CheckMsg(bool isEnd)
    {
        if (mLog.Count == 0)
        {
            return null;
        }

        int removeIndex = mLog.Count - 1;
        MessageModel mm = mLog[removeIndex];
        bool canPop = true;

        // isEnd is true only when called from PlayNext, which has already cleared mCurrentMsg, so
        // the CanBreak gate applies only to arrivals during a scroll.
        if (!isEnd && mCurrentMsg != null)
        {
            canPop = mm.CanBreak(mCurrentMsg);
        }

        if (!canPop)
        {
            return null;
        }

        mLog.RemoveAt(removeIndex);

        return mm;
    }

    private void ShowMsg(bool isEnd)
    {
        MessageModel mm = CheckMsg(isEnd);
        if (mm == null)
        {
            if (isEnd)
            {
                SetGameObjectState(container, false);
            }
            return;
        }

        mCurrentMsg = mm;

        SetGameObjectState(container, true);
        SetGameObjectState(labaIcon, labaChannelIds.Contains(mm.channel));
        msgItem.liteDatum = mm;
        // The wait before PlayNext is the scroll duration for the container width, so a longer
        // text stays up longer instead of using a fixed interval.
        float time = msgItem.PlayTrans(container.width);
        CancelInvoke();
        Invoke("PlayNext", time);
    }

    private void PlayNext()
    {
        mCurrentMsg = null;
        ShowMsg(true);
    }
}

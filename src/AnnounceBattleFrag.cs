/*
 * Queues messages appended to one chat tab's log and shows them one at a time in a single battle
 * announcement item. Each arrival is sorted into the queue by channel weight and at once pops the
 * heaviest message onto the item, which restarts the timer. When the timer fires, the next queued
 * message is shown, or the item is hidden if none remain.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnnounceBattleFrag : FragmentModel
{
    public int chatTabId = 15;//讯息列表
    public float time = 5; //讯息间隔时间
    public AnnounceBattleItem msgItem;

    List<MessageModel> messageList = new List<MessageModel>();
    MessageModel mCurrentMsg;

    protected override void Awake()
    {
        base.Awake();
        SetGameObjectState(msgItem, false);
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

    void AddMsg(MessageModel msg)
    {
        messageList.Add(msg);
        // Sorting is ascending by channel sortWeight, so the last element is the heaviest.
        // List.Sort is not stable, so messages of equal weight come out in no fixed order.
        messageList.Sort((MessageModel lh, MessageModel rh) => { return lh.CompareTo(rh); });

        ShowMsg(false);
    }

    MessageModel CheckMsg(bool isEnd)
    {
        if (messageList.Count == 0)
            return null;

        int removeIndex = messageList.Count - 1;
        MessageModel mm = messageList[removeIndex];
        messageList.RemoveAt(removeIndex);

        return mm;
    }

    void ShowMsg(bool isEnd)
    {
        MessageModel mm = CheckMsg(isEnd);
        if (mm == null)
        {
            if (isEnd)
            {
                SetGameObjectState(msgItem, false);
            }
            return;
        }

        mCurrentMsg = mm;
        SetGameObjectState(msgItem, true);
        msgItem.liteDatum = mm;
        msgItem.Play();
        CancelInvoke();
        // CancelInvoke drops any pending PlayNext, so every newly shown message gets the full
        // interval.
        Invoke("PlayNext", time);
    }

    void PlayNext()
    {
        mCurrentMsg = null;
        ShowMsg(true);
    }
}

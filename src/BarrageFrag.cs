/*
 * Feeds one chat tab's log to its child BarrageCustomer lanes and shows the barrage container
 * while any lane is busy. Lanes take messages oldest first straight from the log, and the
 * container is hidden once every lane reports idle.
 */
using UnityEngine;
using System.Collections.Generic;

public class BarrageFrag : FragmentModel
{
    public int chatTabId = 9;

    public GameObject container;

    List<BarrageCustomer> list;
    MessageLogModel mMsgLog;
    List<MessageModel> mLog;

    protected override void Awake()
    {
        base.Awake();
        list = new List<BarrageCustomer>(this.GetComponentsInChildren<BarrageCustomer>());
        mMsgLog = ChatService.GetMessageLogByChatTab(chatTabId);
        if (mMsgLog != null)
        {
            mMsgLog.onAppendMessageEvts += AddMsg;
            // This is the log's own list, so checked-out messages are removed from the chat log
            // itself.
            mLog = mMsgLog.log;
        }
        SetGameObjectState(container, false);
    }

    protected override void OnDestroy()
    {
        if (mMsgLog != null)
        {
            mMsgLog.onAppendMessageEvts -= AddMsg;
        }

        base.OnDestroy();
    }

    void AddMsg(MessageModel msg)
    {
        if (!container.activeSelf)
        {
            // Marking the lanes acceptable keeps Update from seeing every lane idle and hiding the
            // container before the lanes pull the new message.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].state = BarrageCustomer.State.acceptable;
            }
        }
        SetGameObjectState(container, true);
    }

    void Update()
    {
        if (list != null)
        {
            bool isEnd = !list.Exists(x => { return x.state != BarrageCustomer.State.idle; });

            if (isEnd)
            {
                SetGameObjectState(container, false);
            }
        }
    }

    public MessageModel CheckOutMessage()
    {
        if (mLog != null && mLog.Count > 0)
        {
            MessageModel message = mLog[0];
            mLog.RemoveAt(0);
            return message;
        }

        return null;
    }
}

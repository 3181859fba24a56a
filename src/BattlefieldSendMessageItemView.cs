/*
 * Sends a preset message on click. The text of attackNews is sent with the fixed type argument 16,
 * and the parent window closes when the server reports no error. The channel for chatChannelId can
 * block sending and records the send.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattlefieldSendMessageItemView : UIViewModelBase {
    public int attackNews = 0;
    public int chatChannelId = 0;

    ChatChannelModel mChatChannel;
    protected override void Start()
    {
        base.Start();
        mChatChannel = ChatService.GetChatChannel(chatChannelId);
    }

    protected override void OnClick()
    {
        base.OnClick();

        // Blocked only when the channel exists and cannot send; an unknown channel does not block.
        if (mChatChannel!=null&&!mChatChannel.canSendMessage) return;

        string attackNewsStr = TextService.GetTextModelFinalText(attackNews);
        ChatService.SendMessageToServ(attackNewsStr, 16, null, 0, (int errorno, List<string> errorargs) =>
        {
            if (errorno == 0)
            {
                NotifyParentWin("CloseSelf");
            }
        });

        // Marks the channel as used right after sending, before the reply arrives.
        if (mChatChannel != null)
            mChatChannel.Sended();
    }
}

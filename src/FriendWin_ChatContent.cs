/*
 * Fills the chat pane for the selected friend model. A system friend gets a fixed title, an empty
 * degree label, the message fragment bound to the system chat tab, and input set to nil. Any other
 * friend gets a title with its name and a relationship label, with the message list and input
 * bound to the friend channel and that friend's uid.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendWin_ChatContent : FragmentModel
{
    public LabelModel chatNameLab;
    public LabelModel friendDegreeLab;
    public GameObject noChatGo;
    public GameObject haveChatGo;
    public ChatMessageFrag chatMsgFrag;
    public ChatInputFrag chatInputFrag;

    public int systemChatTabId = 11;
    public int friendChannelId = 4;
    public int qunzuChannelId = 6;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // A null or non-FriendModel datum leaves the pane as it was.
        FriendModel fm = liteDatum as FriendModel;
        if (fm != null)
        {
            if (fm.isSystemFriend)
            {
                UpdateAsSystemFiend(fm);
            }
            else
            {
                UpdateAsFriend(fm);
            }
        }
    }

    private void UpdateAsSystemFiend(FriendModel fm)
    {
        SetLabelData(chatNameLab, 200035);
        SetLabelData(friendDegreeLab, string.Empty);

        if (chatMsgFrag != null)
        {
            chatMsgFrag.UpdateByChatTab(systemChatTabId);
        }
        if (chatInputFrag != null)
        {
            chatInputFrag.SetInputType(ChatInputFrag.InputType.nil);
        }

    }

    private void UpdateAsFriend(FriendModel fm)
    {
        if (fm == null)
            return;

        SetLabelData(chatNameLab, 200019, new List<object>() { fm.objLiteModel.playerName});
        // The checks run in the order friend, enemy, anti, so a model with several flags gets the
        // first matching label, and only friends show the degree number.
        if (fm != null && fm.isFriend)
        {
            SetLabelData(friendDegreeLab, 200020, new List<object>() { fm.myFriendDegree });
        }
        else if (fm != null && fm.isEnemy)
        {
            SetLabelData(friendDegreeLab, 200098);
        }
        else if (fm != null && fm.isAnti)
        {
            SetLabelData(friendDegreeLab, 200099);
        }
        else
        {
            SetLabelData(friendDegreeLab, 200021);
        }

        // Both fragments are null-checked, so the pane still updates its labels without them.
        if (chatMsgFrag != null)
        {
            chatMsgFrag.UpdateByGroup(fm.uid, true, friendChannelId);
        }
        if (chatInputFrag != null)
        {
            chatInputFrag.SetChatChannel(friendChannelId, fm.uid);
        }
    }
}

/*
 * A horn window that fixes its input fragment to hornChannelId and closes itself after a
 * successful send. It also shows the channel's first consume item in the coin panel when one is
 * defined.
 */
using UnityEngine;

public class ChatHornWin : WindowModel
{
    public ChatInputFrag inputFrag;
    public CoinPanel horn;
    public int hornChannelId = 101;
    protected override void Start()
    {
        base.Start();
        if (inputFrag != null)
        {
            // onSendedEvts fires only from the send button's success callback.
            inputFrag.onSendedEvts += CloseSelf;
            inputFrag.SetChatChannel(hornChannelId,null);
        }
        ChatChannelModel channel = ChatService.GetChatChannel(hornChannelId);
        if(channel!=null && channel.firstConsume!=null && horn !=null)
        {
            // Only set when the channel, its firstConsume and the panel all exist.
            horn.liteDatum = ContainerItemFactory.Create(channel.firstConsume);
        }
    }

    protected override void OnDestroy()
    {
        if (inputFrag != null)
        {
            // Unsubscribed before base teardown so the fragment no longer calls into this window.
            inputFrag.onSendedEvts -= CloseSelf;
        }
        base.OnDestroy();
    }
}

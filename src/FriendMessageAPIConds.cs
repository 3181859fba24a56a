/// <summary>
/// Friend entry: flags a friend (not the system friend) whose private chat holds an unread message,
/// unless that chat is open.
/// </summary>
public class FriendMessageAPIConds : SystemAPICondBaseModel
{
    FriendModelByBase friend;
    FriendModel liteFriend;

    protected override bool DoExecute()
    {
        friend = datum as FriendModelByBase;
        if (friend == null)
        {
            return false;
        }
        liteFriend = friend.mFriend;
        if (liteFriend == null || liteFriend.isSystemFriend)
        {
            return false;
        }
        MessageLogModel messageLog = ChatService.GetMessageLogFromPlayerUidDoGet(liteFriend.uid, Singleton<UIDefCfg>.instance.chatPrivateChannelId);
        return messageLog != null && messageLog.haveNewMSG && liteFriend != ChatService.curFriend;
    }
}

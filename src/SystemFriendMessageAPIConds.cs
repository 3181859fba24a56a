/// <summary>
/// 系统好友信息系统入口--系统信息
/// </summary>
public class SystemFriendMessageAPIConds : SystemAPICondBaseModel
{
    FriendModelByBase friend;
    FriendModel liteFriend;

    protected override bool DoExecute()
    {
        // Only a system friend's entry can qualify; other friends and other datum types give
        // false.
        friend = datum as FriendModelByBase;

        if (friend != null)
        {
            liteFriend = friend.mFriend;

            if (liteFriend != null && liteFriend.isSystemFriend)
            {
                MessageLogModel messageLog = ChatService.GetMessageLogByChatTab(Singleton<UIDefCfg>.instance.chatSystemChannelId);//系统标签页
                if (messageLog != null)
                {
                    // Unread system-channel messages count only while that friend is not
                    // ChatService.curFriend.
                    return messageLog.haveNewMSG && liteFriend != ChatService.curFriend;
                }
            }
        }
        return false;
    }
}

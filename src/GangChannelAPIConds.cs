/*
 * Flags the guild chat tab: true only when the datum is that tab, its message log has new
 * messages, and it is not ChatService.curTab.
 */
using System;

/// <summary>
/// 公会频道入口--公会聊天
/// </summary>
public class GangChannelAPIConds : SystemAPICondBaseModel
{
    MessageLogModel msgLog;
    ChatTabItemModel chatTabModel;
    protected override bool DoExecute()
    {
        chatTabModel = datum as ChatTabItemModel;
        if (chatTabModel != null && chatTabModel.cfgId.Equals(Formula.FMA_GANG_CHAT_TAB_ID))//公会聊天页签
        {
            msgLog = ChatService.GetMessageLogByChatTab(Formula.FMA_GANG_CHAT_TAB_ID);
            if (msgLog != null && msgLog.haveNewMSG && chatTabModel != ChatService.curTab)
            {
                return true;
            }
        }

        return false;
    }
}

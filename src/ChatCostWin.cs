/*
 * Sends a paid world-chat message. On open it looks up the cost config for consumeType, shows its
 * first cost as the title, and asks the server for the chat group uid of chatType. The send button
 * stays off until that uid arrives. Sending trims the input, strips newlines, runs the word filter
 * and posts the filtered text on the config's channel with the stored group uid.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 世界聊天 单价说话
/// </summary>
public class ChatCostWin : WindowModel
{
    public LabelModel tittleLab;
    public UIInput inputContent;
    public ButtonModel sendBtn;
    /// <summary>
    /// 当前单价说话消费
    /// </summary>
    ChatSonsumeType consume;
    /// <summary>
    /// 聊天组的uid
    /// </summary>
    string groupUId;

    public int consumeType = 1;

    public int chatType = 1;

    void OnOpen()
    {
        consume = SetService.gChatSonsumeTypeSet.GetModel(consumeType);
        if (consume != null)
        {
            SetLabelData(tittleLab, consume.costList != null && consume.costList.Count>0 ? consume.costList[0].GetNumAndNameStr() : string.Empty);
        }
        // The button stays in this state when the reply is null or has an error, so groupUId is
        // set only on success.
        SetButtonState(sendBtn, false);
        //请求当前聊天组
        GameFacade.GetChatGroupUID(chatType, delegate(Sproto.SprotoTypeBase rsp)
        {
            GameSprotoType.game_c2s_get_chat_group_uid.response response = (GameSprotoType.game_c2s_get_chat_group_uid.response)rsp;
            if (response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                groupUId = response.group_uid;
                SetButtonState(sendBtn, true);
            }
        });
    }

    void OnClickSendBtn(ButtonModel btn)
    {
        string inputStr = inputContent.value.Trim().Replace("\n",string.Empty);
        if (string.IsNullOrEmpty(inputStr))
        {
            UIDefWinService.ShowPopHintByTextId(310103);
            return ;
        }
        string filterStr = string.Empty;
        UtilityService.WordFilter.filter(inputStr, out filterStr);
        // A missing cost config sends on channel 0.
        GameFacade.QuestSendMessage(filterStr, consume!=null?consume.channel :0, groupUId, 0, null, null, consumeType);
        inputContent.value = string.Empty;
    }
}

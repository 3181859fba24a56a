/*
 * Chat input for the wedding scene. On send, the text is trimmed and newlines are removed, and
 * empty input shows a hint popup. The text is then word-filtered and sent on the marriage-question
 * channel with the current question's group_uid (or an empty string when there is no question),
 * and the input is cleared.
 */
using System;
using UnityEngine;

/// <summary>
/// 婚礼场景，聊天界面
/// </summary>
public class MarriageChatView : UIViewModelBase
{

    public UIInput inputContent;

    private void OnClickSendBtn(ButtonModel btn)
    {
        // 非法字符过滤
        string content = inputContent.value.Trim().Replace("\n", string.Empty);
        if (string.IsNullOrEmpty(content))
        {
            UIDefWinService.ShowPopHintByTextId(310103);
            return;
        }

        string info = string.Empty;
        // The filtered text in `info`, not the raw input, is what gets sent.
        UtilityService.WordFilter.filter(content, out info, isCheckQT: false);

        ChatService.SendMessageToServ(info, (int)GAME_CHAT_CHANNEL.GAME_CHAT_MARRAY_QUESTION, MarriageQuestionService.gCurrQuestion != null ? MarriageQuestionService.gCurrQuestion.group_uid : string.Empty, 0);
        inputContent.value = string.Empty;
    }
}

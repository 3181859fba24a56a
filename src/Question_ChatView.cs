/*
 * Sends a quiz chat line from the input box to the current question's chat group.
 */
using System;
using UnityEngine;
 
 
 


public class Question_ChatView : UIViewModelBase{

 
    public UIInput inputContent ;

    void OnClickSendBtn(ButtonModel btn){
        // Trimming happens before newlines are removed, so " hi\n" becomes "hi" and "a\nb" becomes
        // "ab".
        string content = inputContent.value.Trim().Replace("\n", string.Empty);

        if (string.IsNullOrEmpty(content)){
            // Empty input shows a hint and leaves the box unchanged.
            UIDefWinService.ShowPopHintByTextId(310103);
            return;
        }
 
        string str = string.Empty;
        UtilityService.WordFilter.filter(content, out str, false);
        // Only the filtered text is sent; with no current question, the group id is an empty
        // string.
        ChatService.SendMessageToServ(str, (int)ChatMessageType.questionChat, QuestionService.questionModel != null ? QuestionService.questionModel.chatGroupId : string.Empty, 0);
        inputContent.value = string.Empty;
    }
 
}

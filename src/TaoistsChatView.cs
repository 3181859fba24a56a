/*
 * Sends a chat line typed during the question event, tagged with the current question's group id.
 */
using UnityEngine;

public class TaoistsChatView : UIViewModelBase
{
    public UIInput inputContent;

    void OnClickSendBtn(ButtonModel btn)
    {
        // Newlines are removed after trimming, so input made only of spaces or line breaks ends up
        // empty and is refused below.
        string msgStr = inputContent.value.Trim().Replace("\n", string.Empty);
        
        if (string.IsNullOrEmpty(msgStr))
        {
            UIDefWinService.ShowPopHintByTextId(310103);
            return;
        }

        string filteredString = string.Empty;
        UtilityService.WordFilter.filter(msgStr, out filteredString, false);

        // When no question is active, an empty group id is sent.
        ChatService.SendMessageToServ(filteredString, 10,
            WineAndTaoistsService.gCurrQuestion != null ? WineAndTaoistsService.gCurrQuestion.group_uid : string.Empty);

        // The box is cleared only after a send, so refused empty input is left as typed.
        inputContent.value = string.Empty;
    }
}

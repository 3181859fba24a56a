/*
 * Base chat window that applies a choice made in the emotion and link picker to the chat input. It
 * reads the picked type, the display text ("view") and the message payload from the picker's
 * result intent. For most types, the pair is recorded in the input history model first, and the
 * display text is inserted into the input field only if AddMessage accepted it. The history type
 * instead replaces the whole current input with a stored entry.
 */
using UnityEngine;


public class ChatWinBase : WindowModel
{
    protected InputHistoryModel currMsg;

    public void OnEmotionLinkSelected(WindowModel wm, ChatUIInput input, InputHistoryModel curInput)
    {
        // Nothing happens unless the picker closed with OK and returned a result intent.
        if (wm == null || wm.resultIntent == null || wm.modelResult != ModalResult.mrOK) return;
        ChatEmoLinkWin.LinkMode modeType = wm.resultIntent.GetValue<ChatEmoLinkWin.LinkMode>("type", ChatEmoLinkWin.LinkMode.nil);
        string labelView = wm.resultIntent.GetValue<string>("view", string.Empty);
        string labelMessage = wm.resultIntent.GetValue<string>("message", string.Empty);

        // The emo, item, task and pet cases and the default case run the same record-then-insert
        // step. A missing type falls back to LinkMode.nil, which reaches the default case.
        switch (modeType)
        {
            case ChatEmoLinkWin.LinkMode.emo:
                if (curInput.AddMessage(labelView, labelMessage))
                {
                    input.InsertString(labelView);
                }
                break;
            case ChatEmoLinkWin.LinkMode.his:
                // If no history entry was returned, the input is left unchanged.
                InputHistoryModel his = wm.resultIntent.GetValue<InputHistoryModel>("his", null);
                if (his != null)
                {
                    curInput.text = his.text;
                    curInput.viewList = his.viewList;
                    curInput.messageList = his.messageList;
                    // Setting input.value shows the restored text in the field, matching the text
                    // restored in curInput.
                    input.value = his.text;
                }
                break;
            case ChatEmoLinkWin.LinkMode.item:
                if (curInput.AddMessage(labelView, labelMessage))
                {
                    input.InsertString(labelView);
                }
                break;
            case ChatEmoLinkWin.LinkMode.task:
                if (curInput.AddMessage(labelView, labelMessage))
                {
                    input.InsertString(labelView);
                }
                break;
            case ChatEmoLinkWin.LinkMode.pet:
                if (curInput.AddMessage(labelView, labelMessage))
                {
                    input.InsertString(labelView);
                }
                break;
            // Achievement links are accepted but change nothing.
            case ChatEmoLinkWin.LinkMode.achievement:
                break;
            default:
                if (curInput.AddMessage(labelView, labelMessage))
                {
                    input.InsertString(labelView);
                }
                break;
        }
    }
}

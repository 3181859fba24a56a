/*
 * Holds a chat input's raw text plus two index-aligned lists that pair each placeholder shown in
 * the input with the message it stands for. The outgoing message is built by substituting the
 * pairs and then applying the word filter. Equality compares the text and both lists in order.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[JsonModel("input_history")]
public class InputHistoryModel : LiteModelBase
{
    [ModelField("text")]
    public string text;
    [ModelListField("view_list", typeof(string))]
    public List<string> viewList = new List<string>();
    [ModelListField("message_list", typeof(string))]
    public List<string> messageList = new List<string>();

    public InputHistoryModel() : base() { }

    public bool CheckEqual(InputHistoryModel mhm)
    {
        return string.Equals(text, mhm.text) && CheckListEqual(viewList, mhm.viewList) && CheckListEqual(messageList, mhm.messageList);
    }

    private bool CheckListEqual(List<string> a, List<string> b)
    {
        int aCount = a.Count;
        int bCount = b.Count;

        if (aCount != bCount)
        {
            return false;
        }

        for (int i = 0; i < aCount; i++)
        {
            if (!string.Equals(a[i], b[i]))
            {
                return false;
            }
        }

        return true;
    }

    public bool AddMessage(string view, string message)
    {
        if (string.IsNullOrEmpty(message))
        {
            return true;
        }

        // A placeholder that is already present has its message replaced and returns false. A new
        // placeholder is appended to both lists and returns true. An empty message is skipped but
        // still returns true.
        int index = viewList.IndexOf(view);

        if (index >= 0)
        {
            messageList[index] = message;
            return false;
        }
        else
        {
            viewList.Add(view);
            messageList.Add(message);
            return true;
        }
    }

    public string GenerateSendMessage()
    {
        string sendMsg = text;
        for (int i = 0, imax = viewList.Count; i < imax; i++)
        {
            // Replacement runs in list order on the growing string. For example, text "a [X]" with
            // [X] mapped to "y" becomes "a y". Text inserted by an earlier pair can be matched by
            // a later placeholder.
            sendMsg = sendMsg.Replace(viewList[i], messageList[i]);
        }

        if (UtilityService.WordFilter != null)
        {
            UtilityService.WordFilter.filter(sendMsg, out sendMsg);
        }

        return sendMsg;
    }
}

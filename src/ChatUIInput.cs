/*
 * Chat input field exposing text insertion and a clear that first turns label encoding on.
 */
using UnityEngine;

public class ChatUIInput : UIInput
{
    public void InsertString(string str)
    {
        this.Insert(str);
    }

    public void Clear()
    {
        this.label.supportEncoding = true;
        this.value = string.Empty;
    }
}

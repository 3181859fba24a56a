/*
 * Filters packet trace messages for sends, responses, pushes and request errors before handing the
 * text to _Output. Each kind has its own Print flag, and every kind except errors also passes a
 * shared tag filter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LogPacket : MonoBehaviour
{
    private const string FileName = "Config/PacketSetting";
    public List<int> BlackList = new List<int>();
    public bool PrintOptError = true;
    public bool PrintPush = true;
    public bool PrintResponse = true;
    public bool PrintSend = true;
    public bool SaveToFile = true;
    public List<int> WhiteList = new List<int>();
    public bool WithoutPush;

    private void _Output(string msg)
    {
    }

    public void DebugPush(int session, int tag)
    {
        if (this.PrintPush)
        {
            // A tag in WhiteList always passes; otherwise it passes only if WhiteList is empty and
            // BlackList lacks it. WhiteList {5} shows only tag 5, while an empty WhiteList with
            // BlackList {7} shows every tag but 7.
            if (this.WhiteList.Contains(tag) || ((this.WhiteList.Count == 0) && !this.BlackList.Contains(tag)))
            {
                this._Output(string.Format("[recv_push]:{0}, {1}", session, tag));
            }
        }
    }

    /// <summary>
    /// Error codes skip the tag filter and depend only on PrintOptError.
    /// </summary>
    public void DebugRequestError(int error)
    {
        if (this.PrintOptError)
        {
            this._Output(string.Format("[opt_error]:{0}", error));
        }
    }

    public void DebugResponse(int session, int tag, int length)
    {
        if (this.PrintResponse)
        {
            if (this.WhiteList.Contains(tag) || ((this.WhiteList.Count == 0) && !this.BlackList.Contains(tag)))
            {
                this._Output(string.Format("[recv_resp]:{0}, {1}, {2}", session, tag, length));
            }
        }
    }

    public void DebugSend(int session, int tag, int length)
    {
        if (this.PrintSend)
        {
            if (this.WhiteList.Contains(tag) || ((this.WhiteList.Count == 0) && !this.BlackList.Contains(tag)))
            {
                this._Output(string.Format("[send]:{0}, {1}, {2}", session, tag, length));
            }
        }
    }

    public void LoadSettingInner()
    {
    }

    private void OnDestroy()
    {
    }
}

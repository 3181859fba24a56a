/*
 * Abstract contract for queuing an HTTP call whose form and reply handling are supplied as
 * callbacks.
 */
using System;
using System.Collections.Generic;

public abstract class WWWRequester
{
    public abstract void SendWWW(string tag, string url, Action<Dictionary<string, string>> formBuilder,
        Action<string, string> responseProcessor, bool showWait = true);
}

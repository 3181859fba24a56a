/*
 * Sends HTTP calls one at a time: SendWWW queues a context and starts a single coroutine on
 * NetService, which builds an optional form, runs SendRequest with retries, and hands the error or
 * body text to the callback. The mWWWSending flag stops a second coroutine from starting while the
 * queue drains.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;

public class WWWRequesterImpl : WWWRequester
{
    /// <summary>
    /// Outcome of the last attempt made by SendRequest, since each retry overwrites all three
    /// fields.
    /// </summary>
    public class WebRequestResult
    {
        public bool isError;
        public string error;
        public string text;
    }

	/// <summary>
	/// True from the coroutine's start until it finds the queue empty, so calls made meanwhile only
	/// enqueue.
	/// </summary>
	bool mWWWSending = false;
	Queue<WWWSendContext> mWWWSendContexts=new Queue<WWWSendContext>();

	public override void SendWWW(string tag, string url, Action<Dictionary<string, string>> formBuilder, Action<string, string> responseProcessor, bool showWait = true)
	{
		// An empty url is rejected before queuing, so its response callback is never called.
		if (string.IsNullOrEmpty (url)) {
			Debug.LogError ("Request a null url!");
			return;
		}

		mWWWSendContexts.Enqueue (new WWWSendContext { tag=tag, url=url, formBuilder=formBuilder, responseProcessor=responseProcessor, showWait=showWait });
		// Enqueuing first lets a call made mid-drain be picked up by the loop already running.
		if (!mWWWSending) {
			mWWWSending = true;
			Singleton<NetService>.instance.StartCoroutine (SendWWWCorotinue ());
		}
	}

    public static IEnumerator SendRequest(string url, WWWForm form, WebRequestResult reqResult, int timeout = 3, int testCnt = 3)
    {
        // Attempts are clamped to 1..5, so 0 gives one try and 9 gives five, and the loop stops at
        // the first attempt without an error.
        testCnt = Mathf.Clamp(testCnt, 1, 5);
        for (int i = 0; i < testCnt; i++)
        {
			// Without a form the request is a GET, otherwise a POST.
			UnityWebRequest r = form == null ? UnityWebRequest.Get(url) : UnityWebRequest.Post(url, form);
            if (r == null)
            {
                Debug.Log("Create UnityWebRequest failed!");
                continue;
            }

            using (r)
            {
                r.timeout = timeout;
                yield return r.Send();
                if (reqResult != null)
                {
                    reqResult.isError = r.isError;
                    reqResult.error = r.error;
                    reqResult.text = r.downloadHandler != null ? r.downloadHandler.text : string.Empty;
                }

                if (r.isError)
                {
                    Debug.LogError(r.error);
                }
                else
                {
                    break;
                }
            }
        }
    }

    IEnumerator SendWWWCorotinue()
    {
        while (mWWWSendContexts.Count > 0)
        {
            WWWSendContext context = mWWWSendContexts.Dequeue();
            // A null context is skipped after waiting one frame.
            if (context == null)
            {
                yield return null;
                continue;
            }

            if (string.IsNullOrEmpty(context.url))
            {
                Debug.LogError("Request a null url!");
                yield return null;
                continue;
            }

            // Each context sets the indicator itself, so one with showWait false hides an
            // indicator shown for an earlier one.
            if (context.showWait)
            {
                UIDefWinService.ShowWait(null, 0, false);
            }
            else
            {
                UIDefWinService.HideWait();
            }

            // The form stays null, giving a GET, when there is no builder or it adds nothing, and
            // a builder that throws is logged while what it added before throwing is still sent.
            WWWForm form = null;
            if (context.formBuilder != null)
            {
                Dictionary<string, string> fd = new Dictionary<string, string>();
                try
                {
                    context.formBuilder(fd);
                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                }

                if (fd.Count > 0)
                {
                    form = new WWWForm();
                    try
                    {
                        foreach (var kvp in fd)
                        {
                            // Entries with an empty key or a null value are logged and left out,
                            // and the rest are still added.
                            bool add = true;
                            if (string.IsNullOrEmpty(kvp.Key))
                            {
                                Debug.LogErrorFormat("Add a null key to form: {0} {1}", context.url, kvp.Value);
                                add = false;
                            }
                            if (kvp.Value == null)
                            {
                                Debug.LogErrorFormat("Add a null value to form: {0} {1}", context.url, kvp.Key);
                                add = false;
                            }
                            if (add)
                            {
                                form.AddField(kvp.Key, kvp.Value);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.LogException(ex);
                    }
                }
            }

            WebRequestResult reqResult = new WebRequestResult();
            // Yielding the enumerator makes this coroutine wait for SendRequest, which keeps its
            // default of three attempts.
            yield return SendRequest(context.url, form, reqResult, context.timeout);

            // A throwing callback is only logged, so the rest of the queue still drains.
            try
            {
                if (context.responseProcessor != null)
                {
                    // Any request error shows the timeout hint and then calls the callback with
                    // (error, null), while success calls it with (null, body text), and the hint
                    // appears only when a callback exists.
                    if (reqResult.isError)
                    {
                        UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_TIMEOUT);
                        context.responseProcessor(reqResult.error, null);
                    }
                    else
                    {
                        context.responseProcessor(null, reqResult.text);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }

            yield return null;
        }
        // Clearing the flag here lets the next SendWWW start a fresh coroutine.
        mWWWSending = false;
        UIDefWinService.HideWait();
    }
}

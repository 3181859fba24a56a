/*
 * Routes game-server traffic on the client. Replies enter DoRequestResponse, which releases the
 * wait indicator and the waited tag, runs any handler registered by AddRpcHandle, advances the
 * per-tag queue built by SendDelayRequest, and finally raises the converted response event. Server
 * pushes go through DoServerRequest to the request events. Awake wires the converters to the
 * shared static event sets and starts the timed ping and heartbeat.
 */
using Lannotro.Network;
using GameSprotoType;
using MiniJSON;
using Sproto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventService : Singleton<EventService>
{
	private static readonly InnerEvents mInnerEvent = new InnerEvents();
	public static InnerEvents InnerEvents { get { return mInnerEvent; } }

	private static readonly AccountNetEvents mAccountNetEvent = new AccountNetEvents();
	public static RequestEvents GSPushEvents { get { return mRequestEvent; } }
    public static ResponseEvents GSResponseEvents { get { return mResponseEvent; } }
    public static AccountNetEvents ASResponseEvents { get { return mAccountNetEvent; } }

    static readonly RequestEvents mRequestEvent = new RequestEvents();
	static readonly ResponseEvents mResponseEvent = new ResponseEvents();

	readonly Response2Event mResponse2Event = (Response2Event)GameResponse2EventConvertor.Response2Event;
	readonly Request2Event mRequset2Event = (Request2Event)GameRequest2EventConvertor.Request2Event;

	readonly BasicGameLogic mBasicGameLogic = new BasicGameLogic();

	/// <summary>
	/// Callbacks keyed by session; each is removed before it runs, so it fires at most once.
	/// </summary>
	Dictionary<long, RequestResponseHandler> mRequestResponseHandlers = new Dictionary<long, RequestResponseHandler>();
    /// <summary>
    /// Tags added by WaitTag and removed when any reply with that tag arrives.
    /// </summary>
    HashSet<int> mWaitingTags = new HashSet<int>();

    /// <summary>
    /// Per-tag FIFO queues: only the head is on the wire, the rest wait for the previous reply on
    /// that tag.
    /// </summary>
    Dictionary<int, List<DelayRequest>> mDealyRequests = new Dictionary<int, List<DelayRequest>>();
    /// <summary>
    /// Session set by WaitResponse; reset to 0 once its reply arrives.
    /// </summary>
    long mWaitingSession = -1;

    public static PingModel GSPing { get; private set; }

    /// <summary>
    /// Waits are released first and the session handler runs next. Then the queue head is sent
    /// before the dequeued callback runs, so a callback that queues more on the same tag lands
    /// behind it. The response event is always raised last, even for timeouts with a null response,
    /// where handlers are removed but not called.
    /// </summary>
    public void DoRequestResponse(long session, bool timeout, int tag, SprotoTypeBase response, object userdata, long escapedTime)
    {
        if (escapedTime > 0)
        {
            GSPing.AddResponseTime(escapedTime);
        }

        CancelWaitResponse(session);
        CancelWaitTag(tag);

        RequestResponseHandler rpcHandle;
        if (mRequestResponseHandlers.TryGetValue(session, out rpcHandle))
        {
            RemoveRpcHandle(session);
            if (response != null)
            {
                rpcHandle(response);
            }
        }

        List<DelayRequest> list;
        if (mDealyRequests.TryGetValue(tag, out list))
        {
            RequestResponseHandler cb = null;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].session == session)
                {
                    cb = list[i].rsp;
                    list.RemoveAt(i);
                    break;
                }
            }

            // Example: queue [A sent, B]; A's reply removes A, then B is sent here and its session
            // stored so B's reply will match.
            if (list.Count > 0)
            {
                list[0].session = list[0].request.requester.Send(list[0].request);
            }

            if (cb != null && response != null)
            {
                cb(response);
            }
        }

		mResponse2Event.Invoke(timeout, tag, response, userdata);
	}

	/// <summary>
	/// Pushes with a null body raise no event.
	/// </summary>
	public void DoServerRequest(long session, int tag, SprotoTypeBase request)
	{
		if (request != null)
		{
			mRequset2Event.Invoke(session, tag, request);
		}
	}

	void Awake()
    {
        GSPing = new PingModel();

        GameRequest2EventConvertor.ev = mRequestEvent;
		GameResponse2EventConvertor.ev = mResponseEvent;
		GameResponse2EventConvertor.eh = (TryNotifyErrorHandle)TryNotifyError;

		// Requester teardown invalidates every session, so pending callbacks and queued requests
		// are dropped without being invoked.
		NetService.OnGameRequesterDestried += OnGameRequesterDestried;

		InvokePing();
	}

    void OnGameRequesterDestried()
    {
        mRequestResponseHandlers.Clear();
        mWaitingTags.Clear();
        mDealyRequests.Clear();
    }

	/// <summary>
	/// Unity finds these methods by name string, so renaming PingEvt or HeartBeatEvt silently stops
	/// the timers.
	/// </summary>
	void InvokePing()
    {
        InvokeRepeating("PingEvt", 2f, 2f);
        InvokeRepeating("HeartBeatEvt", 10, 10);
    }

    /// <summary>
    /// Outside Connected or PoorNetwork the ping statistics are wiped rather than left stale.
    /// </summary>
    void PingEvt()
    {
        switch (NetService.instance.state)
        {
            case RPCState.Connected:
            case RPCState.PoorNetwork:
                GSPing.PingGame();
                break;

            default:
                GSPing.Clear();
                break;
        }
    }

    /// <summary>
    /// Sends only while connected and inside a map; a reply with a tick resyncs both the global and
    /// the scene clocks.
    /// </summary>
    void HeartBeatEvt()
    {
        switch (NetService.instance.state)
        {
            case RPCState.Connected:
            case RPCState.PoorNetwork:
                break;

            default:
                return;
        }

        if (!GameService.isEnterdMap) return;

        GameFacade.QuestHeartBeat((rsp) =>
        {
            var heartbeat = (game_c2s_heart_beat.response)rsp;
            if (heartbeat.HasTick)
            {
                TimerService.SyncServerTime(heartbeat.tick);
                ZoneService.SyncSceneServerTime(heartbeat.tick);
                Debug.LogFormat("SyncServerTime: {0}", heartbeat.tick);
            }
            else
            {
                Debug.LogError("HeartBeat Error!");
            }
        });
    }

    /// <summary>
    /// Unlike requester teardown, this keeps the delayed-request queues.
    /// </summary>
    void onReturnToLogin()
    {
        mRequestResponseHandlers.Clear();
        mWaitingTags.Clear();
        mWaitingSession = -1;
        GSPing.Clear();
    }

    void CancelWaitResponse(long session)
    {
        if (session == mWaitingSession)
        {
            UIDefWinService.HideWait();
            mWaitingSession = 0;
        }
    }

    /// <summary>
    /// Only one session is tracked, so a second call replaces the first and the earlier reply no
    /// longer hides the indicator.
    /// </summary>
    public void WaitResponse(long session, float delay, bool colliderState)
    {
        UIDefWinService.ShowWait(string.Empty, delay, colliderState);
        mWaitingSession = session;
    }

    public void WaitTag(int tag)
    {
        mWaitingTags.Add(tag);
    }

    public void CancelWaitTag(int tag)
    {
        if (mWaitingTags.Contains(tag))
        {
            mWaitingTags.Remove(tag);
        }
    }

    public bool IsWaitingTag(int tag)
    {
        return mWaitingTags.Contains(tag);
    }

    /// <summary>
    /// The first request for an empty queue is sent at once, and later ones only queue. Example:
    /// three tag-5 calls send the first now, the second after its reply, and the third after the
    /// second's reply.
    /// </summary>
    public void SendDelayRequest(RequestBase request, RequestResponseHandler rsp = null)
    {
        DelayRequest item = new DelayRequest();
        item.rsp = rsp;
        item.request = request;

        List<DelayRequest> list = null;
        if (mDealyRequests.ContainsKey(request.tag))
        {
            list = mDealyRequests[request.tag];
        }
        else
        {
            list = new List<DelayRequest>();
            mDealyRequests.Add(request.tag, list);
        }

        if (list != null)
        {
            if (list.Count == 0)
            {
                item.session = request.requester.Send(request);
            }
            list.Add(item);
        }
    }

    /// <summary>
    /// Dictionary.Add throws if the session already has a handler.
    /// </summary>
    public void AddRpcHandle(long session, RequestResponseHandler handle)
    {
        mRequestResponseHandlers.Add(session, handle);
    }

    void RemoveRpcHandle(long session)
    {
        if (mRequestResponseHandlers.ContainsKey(session))
        {
            mRequestResponseHandlers.Remove(session);
        }
    }

    /// <summary>
    /// Returns true when the response was a timeout or a failure and has been reported; timeouts
    /// only reach evt.
    /// </summary>
    public static bool TryNotifyError(EvtAction<NetErrorParams> evt, ResponseBase responseBase)
    {
        if (responseBase.isTimeout)
        {
            if (evt != null) evt(NetErrorParams.CreateTimeout());
            return true;
        }

        if (responseBase.isFailed)
        {
            NotifyError(evt, responseBase.errno, responseBase.errmsg, responseBase.errargs);
            return true;
        }

        return false;
    }

    /// <summary>
    /// evt's return value decides whether the popup shows; with no evt it always shows. Default
    /// error processing runs in every case.
    /// </summary>
    public static void NotifyError(EvtAction<NetErrorParams> evt, long errno, string errmsg, List<string> errargs = null)
    {
        bool result = true;
        if (evt != null) result = evt(NetErrorParams.CreateError(errno, errmsg, errargs));
        if (result) UIDefWinService.PopupErrorCode(errno, UtilityService.Fmt.ParseXStringList(errargs));
        BasicGameLogic.ProcDefError(errno, errmsg, errargs);
    }

    public static void NotifySucceed(Action<object> evt, object arg)
    {
        if (evt != null) evt(arg);
    }

    public static void NotifySucceed(Action evt)
    {
        if (evt != null) evt();
    }

    public static void ClearUnvalidRef()
    {
    }
}

/*
 * Base for the outgoing sproto requests: a subclass supplies the payload through sproto_param,
 * callers set the flags below, and Send either hands the request to delayed sending or passes it
 * through the requester, then registers the wait indicator and callback under the returned serial
 * number.
 */
using Sproto;

public abstract class RequestBase
{
    public bool showWait = false;       // whether to show wait indicator
    public bool showWaitCollider = false;
	public float showWaitDelay = 2f;            // indicator delay
    public int timeOut = NetService.WaitResponseTime;
    public bool delayRequest = false; // whether to delay request
    public bool logicBlock = false; // whether to block resending while a response for this tag is awaited
    public abstract SprotoTypeBase sproto_param { get; }

    protected RequestBase(RequesterBase requester, int tag)
    {
        this.requester = requester;
        this.tag = tag;
        response = null;
    }

    public RequesterBase requester
    {
        get;
        protected set;
    }

    public int tag
    {
        get;
        protected set;
    }

    public ResponseBase response
    {
        get;
        set;
    }
    /// <summary>
    /// Delayed requests are handed off whole, skipping the logicBlock, wait and handler steps here.
    /// With logicBlock set, a second send while its tag is still awaited is dropped silently and
    /// its rsp is never registered.
    /// </summary>
    public void Send(RequestResponseHandler rsp = null)
    {
        if (delayRequest)
        {
            Singleton<EventService>.instance.SendDelayRequest(this, rsp);
        }
        else
        {
            if (logicBlock)
            {
                if (Singleton<EventService>.instance.IsWaitingTag(tag))
                    return;
                Singleton<EventService>.instance.WaitTag(tag);
            }

            long sn = requester.Send(this);
            if (showWait)
            {
                Singleton<EventService>.instance.WaitResponse(sn, showWaitDelay, showWaitCollider);
            }
            if (rsp != null)
            {
                Singleton<EventService>.instance.AddRpcHandle(sn, rsp);
            }
        }
    }
}

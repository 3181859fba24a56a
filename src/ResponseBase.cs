/*
 * Base for replies: the constructor links itself into its request's response property, which the
 * cast_response accessors read, and success means errno is zero, independent of isTimeout.
 */
using System.Collections.Generic;
public abstract class ResponseBase
{
    public abstract long errno { get; }
    public abstract List<string> errargs { get; }
    public abstract string errmsg { get; }

    protected ResponseBase(RequestBase request, bool timeout)
    {
        this.request = request;
        this.request.response = this;
        isTimeout = timeout;
    }

    public RequestBase request
    {
        get;
        protected set;
    }

    public bool isTimeout
    {
        get;
        private set;
    }

    public bool isSucceed
    {
        get { return errno == 0; }
    }

    public bool isFailed
    {
        get { return errno != 0; }
    }
}

/*
 * Forwards a request's tag and payload, plus the request itself, to the RPC requester and returns
 * its serial number.
 */
using Lannotro.Network;

public abstract class RequesterBase
{
    private readonly SprotoRpcRequester mRpcRequester;

    public RequesterBase(SprotoRpcRequester rpcRequester)
    {
        mRpcRequester = rpcRequester;
    }

    public long Send(RequestBase request)
    {
        return mRpcRequester.Request(request.tag, request.sproto_param, null, request);
    }
}

/*
 * Queued request, its reply callback, and its session (-1 until sent).
 */
using Lannotro.Network;
using Sproto;

public class DelayRequest
{
    public RequestBase request;
    public RequestResponseHandler rsp;
    public long session = -1;
}

/*
 * Holds the transfer-group-leader payload in param for sending through sproto_param, and casts the
 * later-attached response to GameTransferGroupLeaderResponse, null until one arrives.
 */
using GameSprotoType;
using Sproto;

public class GameTransferGroupLeaderRequest : RequestBase
{
    public game_c2s_transfer_group_leader.request param = new game_c2s_transfer_group_leader.request();

    public GameTransferGroupLeaderRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameTransferGroupLeaderResponse cast_response {
        get { return (GameTransferGroupLeaderResponse)this.response; }
    }

}

/*
 * Holds the use-item payload in param for sending through sproto_param, and casts the attached
 * response to GameUseItemResponse, null before one is set.
 */
using GameSprotoType;
using Sproto;

public class GameUseItemRequest : RequestBase
{
    public game_c2s_use_item.request param = new game_c2s_use_item.request();

    public GameUseItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUseItemResponse cast_response {
        get { return (GameUseItemResponse)this.response; }
    }

}

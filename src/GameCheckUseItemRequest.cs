/*
 * Holds a game_c2s_check_use_item request payload and returns the reply typed as
 * GameCheckUseItemResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCheckUseItemRequest : RequestBase
{
    public game_c2s_check_use_item.request param = new game_c2s_check_use_item.request();

    public GameCheckUseItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCheckUseItemResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCheckUseItemResponse)this.response; }
    }
}

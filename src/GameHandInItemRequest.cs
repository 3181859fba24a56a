/*
 * Holds the game_c2s_hand_in_item request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameHandInItemRequest : RequestBase
{
    public game_c2s_hand_in_item.request param = new game_c2s_hand_in_item.request();

    public GameHandInItemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameHandInItemResponse cast_response
    {
        get { return (GameHandInItemResponse)this.response; }
    }
}

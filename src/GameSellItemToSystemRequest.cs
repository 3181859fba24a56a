/*
 * Wraps the game_c2s_sell_item_to_system body for RequestBase, passing requester and tag straight
 * to the base constructor.
 */
using GameSprotoType;
using Sproto;

public class GameSellItemToSystemRequest : RequestBase
{
    public game_c2s_sell_item_to_system.request param = new game_c2s_sell_item_to_system.request();

    public GameSellItemToSystemRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSellItemToSystemResponse cast_response
    {
        // Casts the base response. Null stays null, and a wrong type throws.
        get { return (GameSellItemToSystemResponse)this.response; }
    }
}

/*
 * Keeps a ready game_c2s_get_xmaterial_list request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response, yielding null when none is stored.
 */
using GameSprotoType;
using Sproto;

public class GameGetXmaterialListRequest : RequestBase
{
    public game_c2s_get_xmaterial_list.request param = new game_c2s_get_xmaterial_list.request();

    public GameGetXmaterialListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetXmaterialListResponse cast_response
    {
        get { return (GameGetXmaterialListResponse)this.response; }
    }
}

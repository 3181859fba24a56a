/*
 * Wraps the game_c2s_get_mail_list request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGetMailListRequest : RequestBase
{
    public game_c2s_get_mail_list.request param = new game_c2s_get_mail_list.request();

    public GameGetMailListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetMailListResponse cast_response
    {
        get { return (GameGetMailListResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_20v20_sign_list request body as sproto_param and hands back the stored reply
 * cast to Game20v20SignListResponse.
 */
using GameSprotoType;
using Sproto;

public class Game20v20SignListRequest : RequestBase
{
    public game_c2s_20v20_sign_list.request param = new game_c2s_20v20_sign_list.request();

    public Game20v20SignListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public Game20v20SignListResponse cast_response
    {
        // A null response casts to null.
        get { return (Game20v20SignListResponse)this.response; }
    }
}

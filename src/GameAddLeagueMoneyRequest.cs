/*
 * Wraps a game_c2s_add_league_money request body as sproto_param and hands back the stored reply
 * as GameAddLeagueMoneyResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAddLeagueMoneyRequest : RequestBase
{
    public game_c2s_add_league_money.request param = new game_c2s_add_league_money.request();

    public GameAddLeagueMoneyRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAddLeagueMoneyResponse cast_response
    {
        // A null response stays null.
        get { return (GameAddLeagueMoneyResponse)this.response; }
    }
}

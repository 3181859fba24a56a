/*
 * Wraps a game_c2s_alcohol_commit request body as sproto_param and hands back the stored reply
 * cast to GameAlcoholCommitResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAlcoholCommitRequest : RequestBase
{
    public game_c2s_alcohol_commit.request param = new game_c2s_alcohol_commit.request();

    public GameAlcoholCommitRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAlcoholCommitResponse cast_response
    {
        get { return (GameAlcoholCommitResponse)this.response; }
    }
}

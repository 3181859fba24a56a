/*
 * Wraps a game_c2s_set_group_auto_match body, which callers set through param and the base reads
 * via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameSetGroupAutoMatchRequest : RequestBase
{
    public game_c2s_set_group_auto_match.request param = new game_c2s_set_group_auto_match.request();

    public GameSetGroupAutoMatchRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSetGroupAutoMatchResponse cast_response
    {
        // Throws if response holds a different type.
        get { return (GameSetGroupAutoMatchResponse)this.response; }
    }
}

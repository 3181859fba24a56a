/*
 * Carries a game_c2s_send_ai_commond body through sproto_param and declares no typed response
 * accessor.
 */
using GameSprotoType;
using Sproto;

public class GameSendAiCommondRequest : RequestBase
{
    public game_c2s_send_ai_commond.request param = new game_c2s_send_ai_commond.request();

    public GameSendAiCommondRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
}

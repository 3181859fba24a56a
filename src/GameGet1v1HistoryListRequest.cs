/*
 * Packages the game_c2s_get_1v1_history_list payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGet1v1HistoryListRequest : RequestBase
{
    public game_c2s_get_1v1_history_list.request param = new game_c2s_get_1v1_history_list.request();

    public GameGet1v1HistoryListRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Casting yields null before a response is stored and throws if the type differs.
    /// </summary>
    public GameGet1v1HistoryListResponse cast_response
    {
        get { return (GameGet1v1HistoryListResponse)this.response; }
    }
}

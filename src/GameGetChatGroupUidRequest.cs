/*
 * Holds the game_c2s_get_chat_group_uid payload for RequestBase, which reads it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameGetChatGroupUidRequest : RequestBase
{
    public game_c2s_get_chat_group_uid.request param = new game_c2s_get_chat_group_uid.request();

    public GameGetChatGroupUidRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Yields null before a response is stored and throws if the stored type differs.
    /// </summary>
    public GameGetChatGroupUidResponse cast_response
    {
        get { return (GameGetChatGroupUidResponse)this.response; }
    }
}

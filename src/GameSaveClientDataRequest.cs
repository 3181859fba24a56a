/*
 * Wraps a game_c2s_save_client_data request body for RequestBase, exposing it through sproto_param
 * and giving typed access to the reply.
 */
using GameSprotoType;
using Sproto;

public class GameSaveClientDataRequest : RequestBase
{
    public game_c2s_save_client_data.request param = new game_c2s_save_client_data.request();

    public GameSaveClientDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameSaveClientDataResponse cast_response
    {
        // A reply of another type throws InvalidCastException here.
        get { return (GameSaveClientDataResponse)this.response; }
    }
}

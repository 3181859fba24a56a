/*
 * Carries the game_c2s_give_up_task request body in param; sproto_param exposes it to RequestBase,
 * and cast_response downcasts the base response.
 */
using GameSprotoType;
using Sproto;

public class GameGiveUpTaskRequest : RequestBase
{
    public game_c2s_give_up_task.request param = new game_c2s_give_up_task.request();

    public GameGiveUpTaskRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGiveUpTaskResponse cast_response
    {
        get { return (GameGiveUpTaskResponse)this.response; }
    }
}

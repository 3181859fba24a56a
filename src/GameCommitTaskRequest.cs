/*
 * Holds a game_c2s_commit_task request payload and returns the reply typed as
 * GameCommitTaskResponse.
 */
using GameSprotoType;
using Sproto;

public class GameCommitTaskRequest : RequestBase
{
    public game_c2s_commit_task.request param = new game_c2s_commit_task.request();

    public GameCommitTaskRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameCommitTaskResponse cast_response
    {
        // The cast throws InvalidCastException on a mismatched type; null passes through.
        get { return (GameCommitTaskResponse)this.response; }
    }
}

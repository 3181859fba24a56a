/*
 * Wraps the game_c2s_get_question_chest request body that callers fill; sproto_param exposes it to
 * RequestBase, and cast_response downcasts the stored response, yielding null when none exists.
 */
using GameSprotoType;
using Sproto;

public class GameGetQuestionChestRequest : RequestBase
{
    public game_c2s_get_question_chest.request param = new game_c2s_get_question_chest.request();

    public GameGetQuestionChestRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetQuestionChestResponse cast_response
    {
        get { return (GameGetQuestionChestResponse)this.response; }
    }
}

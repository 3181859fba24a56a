/*
 * Wraps a game_c2s_answer_primary_question request body as sproto_param and reads the stored reply
 * as GameAnswerPrimaryQuestionResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAnswerPrimaryQuestionRequest : RequestBase
{
    public game_c2s_answer_primary_question.request param = new game_c2s_answer_primary_question.request();

    public GameAnswerPrimaryQuestionRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAnswerPrimaryQuestionResponse cast_response
    {
        // Direct cast; any other response type throws.
        get { return (GameAnswerPrimaryQuestionResponse)this.response; }
    }
}

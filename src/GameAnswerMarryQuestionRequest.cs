/*
 * Holds the game_c2s_answer_marry_question request body as sproto_param, created with the instance
 * so callers can fill it at once.
 */
using GameSprotoType;
using Sproto;

public class GameAnswerMarryQuestionRequest : RequestBase
{
    public game_c2s_answer_marry_question.request param = new game_c2s_answer_marry_question.request();

    public GameAnswerMarryQuestionRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAnswerMarryQuestionResponse cast_response
    {
        // A null response casts to null.
        get { return (GameAnswerMarryQuestionResponse)this.response; }
    }
}

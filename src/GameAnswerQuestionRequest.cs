/*
 * Holds the game_c2s_answer_question request body as sproto_param and returns the stored reply
 * cast to GameAnswerQuestionResponse.
 */
using GameSprotoType;
using Sproto;

public class GameAnswerQuestionRequest : RequestBase
{
    public game_c2s_answer_question.request param = new game_c2s_answer_question.request();

    public GameAnswerQuestionRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAnswerQuestionResponse cast_response
    {
        get { return (GameAnswerQuestionResponse)this.response; }
    }
}

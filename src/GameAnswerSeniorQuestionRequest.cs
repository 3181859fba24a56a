/*
 * Wraps a game_c2s_answer_senior_question request body, created with the instance and returned as
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameAnswerSeniorQuestionRequest : RequestBase
{
    public game_c2s_answer_senior_question.request param = new game_c2s_answer_senior_question.request();

    public GameAnswerSeniorQuestionRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameAnswerSeniorQuestionResponse cast_response
    {
        // Casts the stored reply to GameAnswerSeniorQuestionResponse; null stays null.
        get { return (GameAnswerSeniorQuestionResponse)this.response; }
    }
}

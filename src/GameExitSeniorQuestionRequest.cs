/*
 * Holds the game_c2s_exit_senior_question payload for RequestBase to read via sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameExitSeniorQuestionRequest : RequestBase
{
    public game_c2s_exit_senior_question.request param = new game_c2s_exit_senior_question.request();

    public GameExitSeniorQuestionRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Unchecked cast of the stored response: null before one is set, InvalidCastException on a
    /// wrong type.
    /// </summary>
    public GameExitSeniorQuestionResponse cast_response
    {
        get { return (GameExitSeniorQuestionResponse)this.response; }
    }
}

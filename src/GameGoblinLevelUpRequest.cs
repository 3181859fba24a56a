/*
 * Keeps a ready game_c2s_goblin_level_up request body in param; sproto_param hands it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinLevelUpRequest : RequestBase
{
    public game_c2s_goblin_level_up.request param = new game_c2s_goblin_level_up.request();

    public GameGoblinLevelUpRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinLevelUpResponse cast_response
    {
        get { return (GameGoblinLevelUpResponse)this.response; }
    }
}

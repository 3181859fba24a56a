/*
 * Holds the game_c2s_goblin_lot request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinLotRequest : RequestBase
{
    public game_c2s_goblin_lot.request param = new game_c2s_goblin_lot.request();

    public GameGoblinLotRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinLotResponse cast_response
    {
        get { return (GameGoblinLotResponse)this.response; }
    }
}

/*
 * Holds the game_c2s_goblin_lot_sign request body that callers fill; sproto_param passes it to
 * RequestBase, and cast_response downcasts the stored response field.
 */
using GameSprotoType;
using Sproto;

public class GameGoblinLotSignRequest : RequestBase
{
    public game_c2s_goblin_lot_sign.request param = new game_c2s_goblin_lot_sign.request();

    public GameGoblinLotSignRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGoblinLotSignResponse cast_response
    {
        get { return (GameGoblinLotSignResponse)this.response; }
    }
}

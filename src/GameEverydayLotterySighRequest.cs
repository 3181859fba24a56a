/*
 * Wraps the game_c2s_everyday_lottery_sigh payload so RequestBase can read it through
 * sproto_param.
 */
using GameSprotoType;
using Sproto;

public class GameEverydayLotterySighRequest : RequestBase
{
    public game_c2s_everyday_lottery_sigh.request param = new game_c2s_everyday_lottery_sigh.request();

    public GameEverydayLotterySighRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    /// <summary>
    /// Returns the base response typed as GameEverydayLotterySighResponse; a null response yields
    /// null and a mismatch throws.
    /// </summary>
    public GameEverydayLotterySighResponse cast_response
    {
        get { return (GameEverydayLotterySighResponse)this.response; }
    }
}

/*
 * Carries the upgrade-league-building payload in param, returned as sproto_param on send, and
 * casts the response attached later to GameUpgradeLeagueBuildingResponse, null until one arrives.
 */
using GameSprotoType;
using Sproto;

public class GameUpgradeLeagueBuildingRequest : RequestBase
{
    public game_c2s_upgrade_league_building.request param = new game_c2s_upgrade_league_building.request();

    public GameUpgradeLeagueBuildingRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }
    public GameUpgradeLeagueBuildingResponse cast_response {
        get { return (GameUpgradeLeagueBuildingResponse)this.response; }
    }

}

/*
 * Turns one server stone entry into a display model for a mercenary: name and icon are looked up
 * by npc_id, the countdown comes from its expiry tick, and its side from the team id.
 */
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
/// 佣兵
/// </summary>
public class GBMercenaryModel : LiteModelBase
{
    public string mercenaryName;

    public int countDown;

    public int camp;

    public string headIcon;

    public MercenaryType mercenaryType
    {
        get
        {
            // The local camp is tested first, so a camp of 0 counts as neutral only when it is not
            // the local camp.
            if (this.camp == ZoneObjectService.selfCamp)
                return MercenaryType.self;
            else if (this.camp == 0)
                return MercenaryType.neutrality;
            else
                return MercenaryType.enemy;
        }
    }

    public void SetInfo(stone_info info)
    {
        if (info != null)
        {
            this.mercenaryName = TextService.GetTextModelFinalText(CfgService.gPlayerMonsterCfgModelCSVCfgLoader.GetnameIdById((int)info.npc_id, 0));
            this.headIcon = CfgService.gZoneObjectCfgCSVCfgLoader.GeticonById((int)info.npc_id);
            countDown = (int)TimerService.GetRemaintimeByValidtimeMs(info.valid_tick);
            this.camp = (int)info.team_id;        
        }
    }
}

/*
 * Holds the camp-versus-camp state of one battle from a server boss update. Each boss entry goes
 * to the own side when its team matches the local camp and to the enemy side otherwise, so with
 * several enemy entries the last one wins. The stone list is rebuilt as mercenary models, and
 * listeners are notified on every call.
 */
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
/// 各阵营之间信息
/// </summary>
public class GBCampGlobalModel : ModelBase
{
    public string selfGangName;

    public string enemyGangName;

    public float selfBossProgress;

    public float enemyBossProgress;

    public List<GBMercenaryModel> mercenaryList;

    public void SetInfo(game_s2c_update_war_boss_info.request request)
    {
        if(request.HasBoss_list)
        {
            for(int i = 0, len = request.HasBoss_list ? request.boss_list.Count : 0; i < len; ++i)
            {
                if(request.boss_list[i].team_id == ZoneObjectService.selfCamp)
                {
                    selfGangName = request.boss_list[i].league_name;
                    // Casting cur_hp to float makes the division floating point, so 300 of 1200
                    // gives 0.25.
                    selfBossProgress = (float)request.boss_list[i].cur_hp / request.boss_list[i].max_hp;
                }
                else
                {
                    enemyGangName = request.boss_list[i].league_name;
                    enemyBossProgress = (float)request.boss_list[i].cur_hp / request.boss_list[i].max_hp;
                }
            }

            if(mercenaryList == null)
                mercenaryList = new List<GBMercenaryModel>();
            else
                mercenaryList.Clear();
            for(int i = 0, len = request.HasStone_list ? request.stone_list.Count : 0; i < len; ++i)
            {
                GBMercenaryModel model = new GBMercenaryModel();
                model.SetInfo(request.stone_list[i]);
                mercenaryList.Add(model);
            }
        }
        NotifyDatumChange();
    }
}

/*
 * Sends an apply-to-league request for the single league uid in leagueUid. When the reply has
 * errno 0, it shows a pop hint whose one format argument is the first league name returned.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;
using GameSprotoType;

[ModelUniq(789)]
public class ApplyLeagueCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public string leagueUid;

    protected override void DoExecute()
    {
        base.DoExecute();

        List<string> leagueId = new List<string>();
        leagueId.Add(leagueUid);
        GameFacade.QuestApplyLeague(leagueId, delegate(SprotoTypeBase rsp)
        {
            var rspData = (game_c2s_apply_league.response)rsp;
            if (rspData != null)
            {
                if (rspData.errno.Equals(0))
                {                    
                    // The hint argument becomes an empty string when the reply has no league name
                    // list or the list is empty. A null reply or a non-zero errno shows nothing.
                    UIDefWinService.ShowPopHintByTextId(290017, new List<object>() { rspData.HasLeague_name_list && rspData.league_name_list.Count > 0 ? rspData.league_name_list[0]:string.Empty});                    
                }
            }
        });
    }
}

/*
 * Clears the gang's join applications after the player confirms a message.
 */
using UnityEngine;
using GameSprotoType;

public class SelfGangWin_Member_ApplyContent : UIViewModelBase
{
    private void OnClickClearApplyListBtn(ButtonModel btn)
    {
        UIDefWinService.ShowMessage(290137,
            () => 
            {
                GameFacade.QuestClearLeagueApplyList(
                rsp =>
                {
                    game_c2s_clear_league_apply_list.response response = rsp as game_c2s_clear_league_apply_list.response;
                    // Only a zero errno shows the success hint; errors show nothing, and the local
                    // apply set is not changed here.
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(290139);
                    }
                });  
            });
    }
}

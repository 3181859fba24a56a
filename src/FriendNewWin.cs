/*
 * When the window opens, it gathers the uids of every friend model that is not the configured
 * system friend and has a nonzero friendType, then sends two requests for them: one for state, one
 * for social info. Each reply is stored in FriendService, and only the social-info reply raises
 * the friend set's change event. Clicking an extend button opens an info-and-menu window for the
 * friend that button carries, anchored to its right.
 */
using System.Collections.Generic;
using GameSprotoType;

public class FriendNewWin : WindowModel
{
    private void OnOpen()
    {
        RequestFriendStateOnOpen();
    }

    private void RequestFriendStateOnOpen()
    {
        List<FriendModel> friends = SetService.gFriendModelSet.FindAllModel(x => x.uid != Singleton<UIDefCfg>.instance.systemFriendUid && x.friendType != 0);
        List<string> uids = friends.ConvertAll(x => x.uid);
        // Both requests are skipped when no friend qualifies, so an empty uid list is never sent.
        if (uids.Count > 0)
        {
            GameFacade.QuestFriendState(uids, (rsp) =>
            {
                game_c2s_get_social_vary_info.response srsp = (game_c2s_get_social_vary_info.response)rsp;
                // A nonzero errno or a reply without a list leaves the stored states unchanged.
                if (srsp.errno == 0 && srsp.HasRet_list)
                {
                    Singleton<FriendService>.instance.SetFriendState(srsp.ret_list);
                }
            });

            GameFacade.GetPlayerSocialInfo(uids, (resp) =>
            {
                game_c2s_get_player_social_info.response srsp = (game_c2s_get_player_social_info.response)resp;
                if (srsp.HasRet_list)
                {
                    Singleton<FriendService>.instance.SetByNetParam(srsp.ret_list);
                    SetService.gFriendModelSet.NotifyDataChange();
                }
            });
        }
    }

    private void OnClickExtendBtn(ButtonModel btn)
    {
        if (btn == null) return;
        FriendModel fm = btn.liteDatum as FriendModel;

        if (fm != null)
        {
            UIDefWinService.OpenTargetLiteInfoAndMenuWin(fm.uid, fm.friendTypeModel.targetType, UIWidget.Pivot.Right, btn.gameObject, false);
        }
    }
}

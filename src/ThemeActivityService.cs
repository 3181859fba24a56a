/*
 * Turns the server's activity-result push into a result window. It finds the window id configured
 * for the activity type, packs rank, scores and reward items into an Intent, opens it, and then
 * raises onUpdateActivity with the activity type. It also refills the theme activity models once
 * updated config is loaded.
 */
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;

public class ThemeActivityService : Singleton<ThemeActivityService>, IServiceUpdatedCfg, IService
{
    public static System.Action<int> onUpdateActivity;

    private void Awake()
    {
        EventService.GSPushEvents.OnActivityResult += OnActivityEndEvt;
    }

    private void OnDestroy()
    {
        EventService.GSPushEvents.OnActivityResult -= OnActivityEndEvt;
    }
    
    static void OnActivityEndEvt(GameS2CSprotoType.game_s2c_activity_result.request data)
    {
        if (data == null) return;

        ThemeRankConstModel modelThemeRank = ConstantService.commonConst.themeRankList != null
            ? ConstantService.commonConst.themeRankList.Find(x => x.activityType == data.activity_type)
            : null;
        // With no rank list or no matching activity type, window id 0 is still passed to the
        // Intent.
        int winId = modelThemeRank != null ? modelThemeRank.resultWinId : 0;
        Intent _intent = new Intent(null, winId);//积分活动结束弹窗

        _intent.SetValue("curRank", data.cur_rank);//当前排名
        _intent.SetValue("resultScore", data.result_score);//当前积分
        _intent.SetValue("lastScore", data.last_score);//临期积分

        // awardList is always set, and it is an empty list when the push carries no rewards.
        List<ItemInfoModel> lstItems = new List<ItemInfoModel>();
        if (data.HasReward_list)
        {
            for (int i = 0; i < data.reward_list.Count; i++)
            {
                ItemInfoModel itemArg = new ItemInfoModel((int)data.reward_list[i].itemid, (int)data.reward_list[i].itemcount, itemBindType.all);
                lstItems.Add(itemArg);
            }
        }
        _intent.SetValue("awardList", lstItems);
        UIService.OpenWindow(_intent);

        // Listeners are told only after the window has been opened.
        if (onUpdateActivity != null) onUpdateActivity((int)data.activity_type);
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllThemeActivityModel(SetService.gThemeActivityModelSet);
    }
}

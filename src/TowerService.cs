/*
 * Runs the tower climb. It owns two global tower models: gCurrentTower follows the server's win
 * layer and quick-challenge count, while gChallengedTower holds the layer of the latest challenge
 * and its result for the result window. Server pushes update them through OnTowerUpdate and
 * OnTowerChallengeResult. The static request methods send challenge, quick-challenge and leave
 * requests and pass the server error number to the caller's handler. Power bands from a config set
 * map a power ratio to a warning message and a color.
 */
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;
using UnityEngine;

public class TowerService : Singleton<TowerService>
{
    static public int currLayer
    {
        get { return gCurrentTower.layer; }
    }
    static public int maxLayer
    {
        // Equals the number of tower models loaded in the set.
        get { return mySet.count; }
    }

	//进入爬塔界面都会增加
    static public TowerCurrentModel gCurrentTower { get; private set; }

	//进入爬塔界面不会增加（需要从服务器执行爬塔逻辑才会增加）
    static public TowerCurrentModel gChallengedTower { get; private set; }

    static TowerModelSet mySet { get { return SetService.gTowerModelSet; } }
    static TowerPowerModelSet powerSet { get { return SetService.gTowerPowerModelSet; } }

    void Awake()
    {
        gCurrentTower = SetService.CreateGlobalModel<TowerCurrentModel>();
        gChallengedTower = SetService.CreateGlobalModel<TowerCurrentModel>();

        EventService.GSPushEvents.OnTowerChallengeResult += OnTowerChallengeResult;
        EventService.GSPushEvents.OnTowerUpdate += OnTowerUpdate;
    }

	void onEnterGame(bool isReconnected)
    {
        SetService.FillAllTowerPowerModel(powerSet);
    }

    void OnDestroy()
    {
        // While the app is quitting, unsubscribing is skipped.
        if (App.appQuited)
            return;

        EventService.GSPushEvents.OnTowerChallengeResult -= OnTowerChallengeResult;
        EventService.GSPushEvents.OnTowerUpdate -= OnTowerUpdate;
    }

    void onAfterUpdatedCfgLoaded()
    {
        SetService.FillAllTowerModel(mySet);
    }

    static void OnTowerChallengeResult(game_s2c_tower_challenge_result.request req)
    {
        if (req == null || !req.HasIs_win)
            return;

        // The server's layer overwrites the one set by Challenge, so the result window shows the
        // layer actually fought.
        gChallengedTower.SetLayer((int)req.cur_layer, 0);

        bool isWin = req.is_win;
        if(isWin)
        {
            // A win carries no rates, so both are passed as zero.
            SetChallengeResult(isWin, 0, 0);
        }
        else
        {
            int currRate = (int)req.cur_rate;
            int minRate = (int)req.history_max_rate;
            SetChallengeResult(isWin, currRate, minRate);
        }
    }

    static void OnTowerUpdate(game_s2c_tower_update.request req)
    {
        if (req == null || !req.HasTower)
            return;

        var towerData = req.tower;
        // Fields missing from the push fall back to the current values, so a partial update
        // changes only what it carries.
        var layer = towerData.HasWin_layer ? (int)towerData.win_layer : gCurrentTower.layer;
        var qcc = towerData.HasSwap_count ? (int)towerData.swap_count : gCurrentTower.quickChallengeCount;
        SetCurrLayer(layer, qcc);
    }

    static public TowerModel GetTowerModelByLayer(int layer)
    {
        return mySet.FindModel(x => x.layer == layer);
    }

    static public List<TowerModel> GetTowers()
    {
        return mySet.models;
    }

    static public void SetCurrLayer(int layer, int quickChallengeCount)
    {
        // Every tower model recomputes its state against the new layer before the global model
        // changes.
        mySet.Foreach(t => t.UpdateState(layer));
        gCurrentTower.SetLayer(layer, quickChallengeCount);
    }

    static public void QuickChallenge(RPCResponseHandle handler)
    {
        GameFacade.QuestTowerQuickChallenge(delegate (Sproto.SprotoTypeBase rsp)
        {
            if (handler == null)
                return;

            var quickRsp = (GameSprotoType.game_c2s_tower_quick_challenge.response)rsp;

            handler((int)quickRsp.errno, quickRsp.err_args);
        });
    }

    static public void Challenge(RPCResponseHandle handler)
    {
        // The layer to be fought is set before the request goes out, as one above the current
        // layer; e.g. current 12 gives 13.
        int nextLayer = gCurrentTower.layer + 1;
        gChallengedTower.SetLayer(nextLayer, 0);

        GameFacade.QuestTowerChallenge(delegate (Sproto.SprotoTypeBase rsp)
        {
            if (handler == null)
                return;

            var quickRsp = (GameSprotoType.game_c2s_tower_challenge.response)rsp;

            handler((int)quickRsp.errno, quickRsp.err_args);
        });
    }

    static public void SetChallengeResult(bool isWin, int currRate, int minRate)
    {
        gChallengedTower.SetChallengeResult(isWin, currRate, minRate);

        int winId = isWin ? Singleton<UIDefCfg>.instance.towerWinWinId : Singleton<UIDefCfg>.instance.towerFailWinId;

        // A window id of zero or less in the UI config means no result window is opened.
        if(winId > 0)
        {
            WindowModel eyunying = UIService.OpenWindow(new Intent(null, winId) { senderDatum = gChallengedTower });
        }
    }

    static public void LeaveTower(RPCResponseHandle handler)
    {
        GameFacade.AskLeaveMap(delegate (Sproto.SprotoTypeBase rsp)
        {
            if (handler == null)
                return;

            var rqst = (GameSprotoType.game_c2s_ask_leave_map.response)rsp;

            handler((int)rqst.errno, null);
        });
    }

    static public Color GetPowerColor(float rate)
    {
        List<TowerPowerModel> list = powerSet.GetAllModels();
        for (int i = 0, max = list.Count; i < max; i++)
        {
            // Bands are half-open, with rateMin inclusive and rateMax exclusive; e.g. rate 90
            // matches an 80–100 band but not a 70–90 band, and the first match in list order wins.
            if (list[i].rateMin <= rate && list[i].rateMax > rate)
            {
                return NGUIText.ParseColor32(list[i].hexColor, 0);
            }
        }
        // When no band matches, the default Color is returned.
        return default(Color);
    }

     static public int GetPowerMessage(float rate)
     {
         List<TowerPowerModel> list = powerSet.GetAllModels();
         for (int i = 0, max = list.Count; i < max; i++)
         {
             if (list[i].rateMin <= rate && list[i].rateMax > rate)
             {
                return list[i].messageId;
             }
         }
         // Zero means no band matched, which TowerWin treats as no warning.
         return 0;
    }
}

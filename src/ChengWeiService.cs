/*
 * Keeps the chengwei config set as a linked chain and tracks the player's current entry. After
 * config load each model's nextId is resolved into next and prev links, so the first entry is the
 * one with no prev and the last the one with no next. The next promotion target is the first entry
 * when none is current, otherwise current.next. Promotion is allowed once the tower layer reaches
 * that target's towerLevel; it is requested from the server, and the result is applied through
 * SetChengWei, which notifies listeners.
 */
using System;
using GameSprotoType;

public class ChengWeiService : Singleton<ChengWeiService>, IServiceUpdatedCfg, IService
{
    public static Action onCurrChengWeiChangeEvts;
    /// <summary>
    /// Bound to SetService's shared set when the type initializes.
    /// </summary>
    public static ChengWeiModelSet gChengWeiSet = SetService.gChengWeiModelSet;

    public static ChengWeiModel gCurrChengWei { get; private set; }

    public static ChengWeiModel gNextPromoteChengWei
    {
        get
        {
            return gCurrChengWei == null ? GetFirstChengWei() : gCurrChengWei.next;
        }
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllChengWeiModel(gChengWeiSet);
        for(int i = 0, imax = gChengWeiSet.count; i < imax; ++i)
        {
            var cwm = gChengWeiSet.GetModelAt(i);
            // An unresolved nextId leaves next null, which marks that entry as the last in the
            // chain.
            var next = GetChengWei(cwm.nextId);
            if(next != null)
            {
                cwm.next = next;
                next.prev = cwm;
            }
        }
    }

    public static ChengWeiModel GetFirstChengWei()
    {
        return gChengWeiSet.FindModel(x => x.prev == null);
    }

    public static ChengWeiModel GetLastChengWei()
    {
        return gChengWeiSet.FindModel(x => x.next == null);
    }

    public static ChengWeiModel GetChengWei(int id)
    {
        return gChengWeiSet.GetModel(id);
    }

    public static void SetChengWei(int id)
    {
        // An unknown id makes the current entry null, and listeners are still notified.
        gCurrChengWei = GetChengWei(id);
        SystemPlayerService.selfPlayer.baseInfo.SetChengWei(gCurrChengWei);
        if (gCurrChengWei != null)
        {
            gCurrChengWei.NotifyDatumChange();
            SetService.gChengWeiModelSet.SetDirty();
        }
        if (onCurrChengWeiChangeEvts != null)
            onCurrChengWeiChangeEvts();
    }

    public static bool CanPromoteCurrChengWeiByTowerLayer()
    {
        var model = gNextPromoteChengWei;
        // Example: tower layer 12 and a target towerLevel of 10 allow promotion; no next target
        // never does.
        return model != null && TowerService.currLayer >= model.towerLevel;
    }

    public static void PromoteChengWei(RPCResponseHandle handler = null)
    {
        var model = gNextPromoteChengWei;
        if(model == null)
        {
            return;
        }
        GameFacade.LevelUpChengwei(model.cfgId, (rsp) =>
        {
            var gameRsp = (rsp as game_c2s_level_up_chengwei.response);
            // The current entry changes only on success with a returned id; the handler is called
            // with the error code either way.
            if (gameRsp.errno == 0 && gameRsp.HasCur_chengwei)
            {
                SetChengWei((int)gameRsp.cur_chengwei);
            }
            if (handler != null)
                handler((int)gameRsp.errno, gameRsp.err_args);
        });
    }

    public static void ClearUnvalidRef()
    {
        // Passes the event through DelegateHelper.ClearNullTarget and stores the result back.
        onCurrChengWeiChangeEvts = DelegateHelper.ClearNullTarget(onCurrChengWeiChangeEvts);
    }
}

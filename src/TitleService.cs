/*
 * Keeps the local player's title state in the shared menu model set. Loading the config builds the
 * parent and child title tree, entering the game requests all title data, and server pushes mark
 * titles as in progress, finished or expired. Each change notifies the affected model and
 * recalculates the totals in titleTotale, which Awake creates. The shown title is held in
 * curShowTitle and copied into the player's base info whenever it changes. Returning to login
 * clears the totals, the shown title and every menu's finished and checked flags.
 */
using UnityEngine;
using System.Collections.Generic;

public class TitleService : Singleton<TitleService>, IServiceUpdatedCfg, IService
{
    public static TitleOverViewModel titleTotale;

    /// <summary>
    /// The menu set lives in SetService and this property only forwards to it, so every lookup
    /// below searches that shared set.
    /// </summary>
    public static TitleMenuModelSet myMenuModelSet
    {
        get { return SetService.gTitleMenuModelSet; }
    }
    /// <summary>
    /// Title the local player is wearing, or null; only OnSetPlayerTitle and onReturnToLogin change
    /// it.
    /// </summary>
    public static TitleMenuModel curShowTitle { get; private set; }
    private TitleMenuModel mOthersTitle;

    public TitleService()
    {
    }

    /// <summary>
    /// Resets per-session title state and removes the title from the player; menu progress values
    /// are not reset here, only the finished and checked flags.
    /// </summary>
    private void onReturnToLogin()
    {
        titleTotale.mAttrList.Clear();
        titleTotale.lytitles.Clear();
        titleTotale.getedList.Clear();
        titleTotale.tempAttr = null;

        curShowTitle = null;

        SystemPlayerService.selfPlayer.baseInfo.SetTitle(curShowTitle);

        for (int i = 0, imax = myMenuModelSet.count; i < imax; i++)
        {
            TitleMenuModel menu = myMenuModelSet.GetModelAt(i);
            if (menu != null)
            {
                menu.isFinished = false;
                menu.isChecked = false;
            }
        }
    }

    /// <summary>
    /// Requests all title data on every entry, reconnects included, and hands the response to
    /// SetDataFromServe.
    /// </summary>
    private void onEnterGame(bool isReconnected)
    {
        GameFacade.QuestGetAllDatas(delegate(Sproto.SprotoTypeBase rsp)
            {
                GameSprotoType.game_c2s_get_title_data.response response = (GameSprotoType.game_c2s_get_title_data.response)rsp;
                SetDataFromServe(response);
            });
    }

    /// <summary>
    /// Runs in two passes. The first links each model to the model whose classify equals its
    /// parentClassify and adds it to that model as a child. The second calls UpdateTitleComponents
    /// only after all links exist. A model whose parent classify matches nothing stays unlinked.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllTitleMenuModel(myMenuModelSet);
        for (int i = 0, imax = myMenuModelSet.count; i < imax; i++)
        {
            TitleMenuModel currentModel = myMenuModelSet.GetModelAt(i);

            TitleMenuModel parentModel = myMenuModelSet.FindModel(x => x.classify == currentModel.parentClassify);
            if (parentModel != null && currentModel != null)
            {
                currentModel.SetParentMenu(parentModel);
                parentModel.AddChildrenMenu(currentModel);
            }
        }
        for (int i = 0; i < myMenuModelSet.count; i++)
        {
            myMenuModelSet.GetModelAt(i).UpdateTitleComponents();
        }
    }

    /// <summary>
    /// The push handlers are attached here and detached in OnDestroy using the same method
    /// references, so the removal matches the subscription.
    /// </summary>
    void Awake()
    {
        EventService.GSPushEvents.OnUpdateTitle += UpdateUnfinished;
        EventService.GSPushEvents.OnTileFinish += UpdateFinished;
        EventService.GSPushEvents.OnTileExpire += RemoveOverTimed;

        titleTotale = SetService.CreateGlobalModel<TitleOverViewModel>();
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateTitle -= UpdateUnfinished;
        EventService.GSPushEvents.OnTileFinish -= UpdateFinished;
        EventService.GSPushEvents.OnTileExpire -= RemoveOverTimed;
    }

    /// <summary>
    /// Progress push: updates the model, and only when the id is known does it notify that model
    /// and recalculate the totals.
    /// </summary>
    private void UpdateUnfinished(GameS2CSprotoType.game_s2c_update_title.request request)
    {
        var tmb = UnFinished(request.title);
        if (tmb != null)
        {
            tmb.NotifyDatumChange();
            titleTotale.UpdateTotalTitle();
        }
    }

    private void UpdateFinished(GameS2CSprotoType.game_s2c_tile_finish.request request)
    {
        var tmb = Finished(request.info);
        if (tmb != null)
        {
            tmb.NotifyDatumChange();
            titleTotale.UpdateTotalTitle();
        }
    }

    /// <summary>
    /// Initial load applies in-progress entries first and finished ones second, so a title present
    /// in both lists ends up finished. Per-model notifications are skipped here; one set-wide
    /// NotifyDataChange covers the whole batch.
    /// </summary>
    public void SetDataFromServe(GameSprotoType.game_c2s_get_title_data.response info)
    {
        if (info.HasTitle_box)
        {
            List<GameSprotoType.title> list_box = info.title_box;
            for (int i = 0, imax = list_box.Count; i < imax; i++)
            {
                UnFinished(list_box[i]);
            }

        }

        if (info.HasTitle_finish_list)
        {
            List<GameSprotoType.title_finish_info> list_finish_list = info.title_finish_list;
            for (int i = 0, imax = list_finish_list.Count; i < imax; i++)
            {
                Finished(list_finish_list[i]);
            }
        }
        myMenuModelSet.NotifyDataChange();
    }

    /// <summary>
    /// Copies the progress values (for example 3 of 10) and clears the finished flag; an unknown id
    /// returns null so callers can skip notification.
    /// </summary>
    private TitleMenuModel UnFinished(GameSprotoType.title data)
    {
        TitleMenuModel menu = GetModelById((int)data.id);
        if (menu != null && data != null)
        {
            menu.progress_min = (int)data.process_min;
            menu.progress_max = (int)data.process_max;
            menu.isFinished = false;
            return menu;
        }
        return null;
    }

    /// <summary>
    /// Marks the title finished with its validity and finish time, clears the expired flag and sets
    /// its colour; an unknown id returns null.
    /// </summary>
    private TitleMenuModel Finished(GameSprotoType.title_finish_info data)
    {
        TitleMenuModel menu = GetModelById((int)data.id);
        if (menu != null)
        {
            menu.valid_time = data.vaild_time;
            menu.isFinished = true;
            menu.isOverTime = false;
            menu.SetReallyColor();
            menu.finishedTime = data.finish_time;
            menu.dynamicParam = data.str_args;
            return menu;
        }
        return null;
    }

    /// <summary>
    /// Applies another player's finished-title data to a model of its own, filled from the title's
    /// config, so the local player's titles are left as they are.
    /// </summary>
    public TitleMenuModel UpdateOthersTitle(GameSprotoType.title_finish_info data)
    {
        // One model is created lazily and reused, so each call overwrites the values a previous
        // caller received.
        if (mOthersTitle == null)
            mOthersTitle = SetService.CreateGlobalModel<TitleMenuModel>();
        // Returns null when the config fill for this id reports failure.
        TitleMenuModel menu = CfgService.FillTitleMenuModel(mOthersTitle, (int)data.id) ? mOthersTitle : null;
        if (menu != null)
        {
            menu.valid_time = data.vaild_time;
            menu.isFinished = true;
            menu.isOverTime = false;
            menu.SetReallyColor();
            menu.finishedTime = data.finish_time;
            menu.dynamicParam = data.str_args;
            return menu;
        }
        return null;
    }

    /// <summary>
    /// Expiry push: the title loses its finished and checked flags. If it is the title being shown,
    /// it is taken off the player before the set and the totals refresh.
    /// </summary>
    private void RemoveOverTimed(GameS2CSprotoType.game_s2c_tile_expire.request request)
    {
        if (request.HasTitle_id)
        {
            TitleMenuModel menu = GetModelById((int)request.title_id);
            menu.isOverTime = true;
            menu.isChecked = false;
            menu.isFinished = false;

            if (curShowTitle != null && menu.cfgId.Equals(curShowTitle.cfgId))
            {
                OnSetPlayerTitle((TitleMenuModel)null);
            }
            myMenuModelSet.NotifyDatumChange();
            titleTotale.UpdateTotalTitle();
        }
    }

    public List<TitleMenuModel> GetAllTitleModels()
    {
        return myMenuModelSet.FindAllModel(x => x);
    }

    public List<TitleMenuModel> GetMainMenuModels()
    {
        return myMenuModelSet.FindAllModel(x => x.isMainMenu);
    }

    public List<TitleMenuModel> GetSecondMenuModels(GameMenuItem menu)
    {
        // Returns second-level menus whose parentMenu equals the given menu item.
        return myMenuModelSet.FindAllModel(x => !x.isMainMenu && x.parentMenu.Equals(menu));
    }

    public TitleMenuModel GetSecondMenuModel(int classify_out)
    {
        return myMenuModelSet.FindModel(x => !x.isMainMenu && x.classify == classify_out);
    }

    public TitleMenuModel GetModelById(int cfgId)
    {
        return myMenuModelSet.FindModel(x => x.cfgId == cfgId);
    }

    /// <summary>
    /// Switching titles unchecks and notifies the old title, notifies the new one, then gives the
    /// new title to the player's base info, where null removes it. Passing the title already shown
    /// returns at once without any notification. This overload does not set isChecked on the new
    /// title; the id overload does that first.
    /// </summary>
    public void OnSetPlayerTitle(TitleMenuModel menu)
    {
        if (curShowTitle == menu)
        {
            return;
        }
        if (curShowTitle != null)
        {
            curShowTitle.isChecked = false;
            curShowTitle.NotifyDatumChange();
        }
        curShowTitle = menu;
        if (curShowTitle != null)
        {
            curShowTitle.NotifyDatumChange();
        }
        SystemPlayerService.selfPlayer.baseInfo.SetTitle(curShowTitle);

    }
    /// <summary>
    /// An unknown id clears the shown title instead of keeping the old one.
    /// </summary>
    public void OnSetPlayerTitle(int cfgId)
    {
        TitleMenuModel menu = GetModelById(cfgId);
        if (menu != null)
        {
            menu.isChecked = true;
            OnSetPlayerTitle(menu);
        }
        else
        {
            OnSetPlayerTitle((TitleMenuModel)null);
        }
    }


}

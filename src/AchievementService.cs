/*
 * Keeps the client's achievement and achievement-category models in step with configuration and
 * server data. After configuration loads, onUpdatedCfgLoaded links each achievement to its
 * predecessor and each category to its parent, then fixes per-category and overall maximum scores.
 * SetByNetData and the two push handlers subscribed in Awake pass each server entry through
 * UpdateSingleModel, which sets progress or marks completion, adjusts a category's score and
 * raises change notifications. The query methods filter the shared model sets and hide an
 * achievement until its predecessor is reached.
 */
using GameSprotoType;
using GameS2CSprotoType;
using System;
using System.Collections.Generic;
using UnityEngine;
public class AchievementService : Singleton<AchievementService>, IServiceUpdatedCfg
{
    /// <summary>
    /// Sum of maxScores over main-menu categories with classify above zero, recomputed on each
    /// configuration load.
    /// </summary>
    public static int max_TotalScores;
    /// <summary>
    /// Overall score as reported by the server; it is overwritten, never summed from the models.
    /// </summary>
    public static int cur_TotalScores;

    public static AchievementModelSet gAchievementSet
    {
        get { return SetService.gAchievementModelSet; }
    }

    public static AchievementTypeModelSet myTypeSet
    {
        get
        {
            return SetService.gAchievementTypeModelSet;
        }
    }

    private void Awake()
    {
        EventService.GSPushEvents.OnUpdateAchieve += UpdateAchieveDate;
        EventService.GSPushEvents.OnFinishAchieve += OnFinishedAchievement;
    }

    #region IService

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllAchievementModel(SetService.gAchievementModelSet);
        // Turns forward next_achieve references into backward links: if model A has next_achieve
        // 102, the model with cfgId 102 gets A as prevAchievement, which the visibility filters
        // read later.
        for (int i = 0; i < gAchievementSet.count; ++i)
        {
            AchievementModel preAchievement = gAchievementSet.GetModelAt(i);
            AchievementModel curAchievement = gAchievementSet.GetModel(preAchievement.next_achieve);
            if (curAchievement != null && preAchievement != null)
            {
                curAchievement.prevAchievement = preAchievement;
            }
        }

        SetService.FillAllAchievementTypeModel(myTypeSet);
        // Builds the category tree by matching each category's parentClassify to another
        // category's classify and linking both ways.
        for (int i = 0,count = myTypeSet.count ; i < count; ++i)
        {
            AchievementTypeModel currentModel = myTypeSet.GetModelAt(i);
            AchievementTypeModel parentModel = myTypeSet.FindModel(x => x.classify == currentModel.parentClassify);
            if (parentModel != null && currentModel != null)
            {
                currentModel.SetParentMenu(parentModel);
                parentModel.AddChildrenMenu(currentModel);
            }
        }

        // Only main-menu categories with classify above zero get a maximum, counted over every
        // achievement of that classify whether visible or not; achievements worth 10, 20 and 30
        // give maxScores 60, which is added to the total.
        int totalValue = 0;
        for (int i = 0, count = myTypeSet.count; i < count; ++i)
        {
            AchievementTypeModel currentModel = myTypeSet.GetModelAt(i);
            if (currentModel.isMainMenu && currentModel.classify > 0)
            {
                currentModel.maxScores = GetTotalScoresByType(currentModel.classify);
                totalValue += currentModel.maxScores;
            }
        }

        max_TotalScores = totalValue;
    }

    #endregion

    #region DataSet

    public void SetByNetData(GameSprotoType.achieve_info info)
    {
        if (info.HasAchieve_box)
        {
            for (int i = 0, count = info.achieve_box.Count; i < count; i++)
            {
                UpdateSingleModel(info.achieve_box[i]);
            }
        }

        // Each finished entry adds its score to a category again, so an entry sent twice is
        // credited twice.
        if (info.HasAchieve_finish_list)
        {
            for (int i = 0, count = info.achieve_finish_list.Count; i < count; i++)
            {
                UpdateSingleModel(info.achieve_finish_list[i], true);
            }
            myTypeSet.NotifyDataChange();
        }

        if (info.HasAchieve_score)
        {
            cur_TotalScores = (int)info.achieve_score;
        }

        gAchievementSet.NotifyDataChange();
    }

    /// <summary>
    /// Progress push: listed entries update only their models' progress, and this method raises no
    /// set-level notification.
    /// </summary>
    private void UpdateAchieveDate(game_s2c_update_achieve.request request)
    {
        if (request != null && request.HasAchieve_list)
        {
            for (int i = 0, count = request.achieve_list.Count; i < count; i++)
            {
                UpdateSingleModel(request.achieve_list[i]);
            }
        }
    }

    public void OnFinishedAchievement(game_s2c_finish_achieve.request request)
    {
        if (request.HasAchieve_info)
        {
            UpdateSingleModel(request.achieve_info, true);
        }

        if (request.HasAchieve_score)
        {
            cur_TotalScores = (int)request.achieve_score;
        }

        gAchievementSet.NotifyDataChange();
        myTypeSet.NotifyDataChange();
        AchievementModel achievementModel = GetModel((int)request.achieve_info.id);

        // A tip window opens for each completed achievement except one with parent_classify 5
        // completed by another player.
        if (achievementModel!=null)
        {
            if (achievementModel.parent_classify != 5)
            {
                OpenAchieveTipsWin(achievementModel);
            }
            else if (achievementModel.isSelfAchiever)
            {
                OpenAchieveTipsWin(achievementModel);
            }

        }
    }

    private AchievementModel modeltep2;
    private AchievementModel modelTep;

    /// <summary>
    /// Applies one server entry to its model and does nothing for a null entry, an entry without an
    /// id, or an id with no configured model.
    /// </summary>
    private void UpdateSingleModel(achieve achieve, bool isfinished = false)
    {
        if (achieve == null || !achieve.HasId)
            return;

        modelTep = GetModel((int)achieve.id);

        if (modelTep != null)
        {
            if (isfinished)
            {
                modelTep.isFinished = true;
                // The credited category is looked up by parent_classify + 1, so parent_classify 2
                // credits type model 3.
                AchievementTypeModel modelType = myTypeSet.GetModel(modelTep.parent_classify + 1);
                if (modelType != null)
                {
                    modelType.currentScores += modelTep.score;
                }

                modelTep.reachedTime_DateTime = TimerService.TransferServTimeToLocal(achieve.finish_time);
                modelTep.reachedTime_Long = achieve.finish_time;
                modelTep.isGetAward = achieve.is_reward > 0;
                // Here the entry also records who completed it; when it was another player, the
                // score just added is taken back, so a 20-point entry leaves currentScores
                // unchanged.
                if (modelTep.parent_classify == 5)
                {
                    modelTep.AchieverName = achieve.player_name;
                    modelTep.isSelfAchiever = achieve.role_uid == ZoneObjectService.selfUid;
                    if (modelType != null && !modelTep.isSelfAchiever)
                    {
                        modelType.currentScores -= modelTep.score;
                    }
                }
                gAchievementSet.NotifyDataChange();
                myTypeSet.NotifyDataChange();
            }
            else
            {
                modelTep.SetProgress((int)achieve.process_min, (int)achieve.process_max);
            }
        }
    }

    #endregion

    #region Methods

    public AchievementModel GetModel(int cfgId)
    {
        return gAchievementSet.FindModel(x => x.cfgId.Equals(cfgId));
    }

    /// <summary>
    /// With getVisible true a model is kept only if it has no predecessor or its predecessor is
    /// reached: in a chain 101, 102, 103 with only 101 reached, 101 and 102 are kept and 103 is
    /// dropped.
    /// </summary>
    public List<AchievementModel> GetVisibleModelsByType(int type,bool getVisible)
    {
        List<AchievementModel> list =  gAchievementSet.FindAllModel(x => x.parent_classify.Equals(type));
        if (getVisible)
        {
            return list.FindAll(x => x.prevAchievement == null || x.prevAchievement.CheckReached());
        }
        else
        {
            return list;
        }
    }

    /// <summary>
    /// Returns 0 for a type with no achievements.
    /// </summary>
    public int GetTotalScoresByType(int type)
    {
        var modelList = GetVisibleModelsByType(type,false);
        int totalValue = 0;

        if (modelList == null)
            return totalValue;

        for (int i = 0, count = modelList.Count; i < count; i++)
        {
            totalValue += modelList[i].score;
        }

        return totalValue;
    }

    public List<AchievementModel> GetModelByClassify(int parentClassify, int classify)
    {
        return gAchievementSet.FindAllModel(x => x.parent_classify == parentClassify && x.classify == classify && (x.prevAchievement == null || x.prevAchievement.CheckReached()));
    }

    public List<AchievementModel> GetRecentModelsList()
    {
        var viewModelList = gAchievementSet.FindAllModel(x => x.CheckReached() && x.reachedTime_Long > 0 && x.isSelfAchiever);
        // The award term is weighted by 10 so it outweighs the time term of -1, 0 or 1; an
        // unclaimed entry compares as +10 against a claimed one. After Reverse, unclaimed
        // achievements come first and, within each group, the most recently reached come first.
        viewModelList.Sort((x, y) => { return x.reachedTime_Long.CompareTo(y.reachedTime_Long) + y.isGetAward.CompareTo(x.isGetAward) * 10; });
        viewModelList.Reverse();

        return viewModelList;
    }

    public List<AchievementTypeModel> GetMainMenuModels()
    {
        return myTypeSet.FindAllModel(x=>x.isMainMenu);
    }

    public List<AchievementTypeModel> GetSecondMenuModels(GameMenuItem menu)
    {
        return myTypeSet.FindAllModel(x => x.isMainMenu == false && x.parentMenu.Equals(menu));
    }

    private void OpenAchieveTipsWin(AchievementModel model)
    {
        Intent intent = new Intent(null, 9240001);
        intent.SetValue("AchievementModel", model);
        UIService.OpenWindow(intent);
    }

    #endregion

    private void onReturnToLogin()
    {
        // Refills achievement models from configuration and zeroes the scores of main-menu
        // categories with classify above zero.
        gAchievementSet.ClearModel();
        SetService.FillAllAchievementModel(SetService.gAchievementModelSet);

        for (int i = 0 , count = myTypeSet.count ; i < count; i++)
        {
            AchievementTypeModel currentModel = myTypeSet.GetModelAt(i);
            if (currentModel.isMainMenu && currentModel.classify > 0)
            {
                currentModel.currentScores = 0;
            }
        }
    }
}

/*
 * Holds the client state for seven-day targets and aims, plus the player's magical task model.
 * Awake subscribes to the player-info and aim-push events. Entering the game fills the target set,
 * a config reload fills the aim-type set, and returning to login drops the two static references.
 * SetByPlayerData asks the server for every aim and applies the reply inside a
 * SaveBakeData/OnDataSaved bracket, while pushed updates rewrite aims, recount every target and
 * notify the sets. The static helpers query the aim and target sets by day, type, id or position.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

public class TargetService : Singleton<TargetService>, IServiceUpdatedCfg, IService
{
    static MagicalModel mMagicalModel;

    static SevenTargetModel mCurrSelectSevenTarget;

    void Awake()
    {
        ZoneObjectService.OnGetPlayerInfoEvt += GetTask;
        EventService.GSPushEvents.OnUpdateAim += UpdataAimByNet;
    }

    void onEnterGame(bool isReconnected)
    {
        CreateAllSevenTarget();
    }
    void onReturnToLogin()
    {
        mCurrSelectSevenTarget = null;
        mMagicalModel = null;
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllSevenAimTypeModel(SetService.gSevenAimTypeModelSet);
    }

    void GetTask()
    {
        // Both arguments are the player's career, so the model is found or created per career. Its
        // task list is then handed to TaskService.SetDontDestroyTask.
        mMagicalModel = SetService.FindElseCreateMagicalModel(ZoneObjectService.selfCareer, ZoneObjectService.selfCareer);
        TaskService.SetDontDestroyTask(mMagicalModel.taskList);
    }

    #region PropertyAndMethod
    public static MagicalModel magicalModel
    {
        get { return mMagicalModel; }
    }

    public static SevenTargetModel currSelectSevenTarget
    {
        get { return mCurrSelectSevenTarget; }
    }

    /// 获取数据
    public static void SetByPlayerData()
    {
        GameFacade.QuestGetAllSevenAim(SetAimCallBack);
    }

    static void SetAimCallBack(List<GameSprotoType.aim> aimList, List<long> finishList)
    {
        // The whole reply is applied between SaveBakeData and OnDataSaved on the aim set. Either
        // list may be null and is then skipped, and finished ids arrive as longs that are narrowed
        // to int.
        SetService.gSevenAimModelSet.SaveBakeData();
        if(aimList != null)
        {
            for(int i = 0, iMax = aimList.Count; i < iMax; ++i)
            {
                UpdateAim(aimList[i]);
            }
        }

        if(finishList != null)
        {
            for (int i = 0, iMax = finishList.Count; i < iMax; ++i )
            {
                UpdateFinishedAim((int)finishList[i]);
            }
        }
        SetService.gSevenAimModelSet.OnDataSaved();
    }
    
    /// 更新目标
    static void UpdateAim(GameSprotoType.aim data)
    {
        // An aim model is created the first time its id is seen, keyed by the network id for both
        // arguments, and then filled from the packet.
        SevenAimModel mAimModel = SetService.FindElseCreateSevenAimModel((int)data.id, (int)data.id);
        mAimModel.SetByNetParam(data);
    }

    //更新已经完成的
    static void UpdateFinishedAim(int id)
    {
        SevenAimModel mAimModel = SetService.FindElseCreateSevenAimModel(id, id);
        mAimModel.SetAimType(SevenAimType.committed);
    }

    /// 更新目标
    static void UpdataAimByNet(game_s2c_update_aim.request data)
    {
        // A push without an aim list changes nothing. Targets are recounted only after all aims
        // are written, and the aim type set is only marked dirty, not notified.
        if(data.HasAim_list)
        {
            for(int i = 0, iMax = data.aim_list.Count; i < iMax; ++i)
            {
                UpdateAim(data.aim_list[i]);
            }

            SetService.gSevenAimModelSet.NotifyDataChange();

            List<SevenTargetModel> sevenTargetList = GetAllSevenTarget();
            for(int i = 0, iMax = sevenTargetList.Count; i < iMax; ++i)
            {
                sevenTargetList[i].UpdateCurrCount();
            }

            SetService.gSevenTargetModelSet.NotifyDataChange();
            SetService.gSevenAimTypeModelSet.SetDirty();
        }
    }

    /// 通过天数获得对应目标List
    public static List<SevenAimModel> GetAimListByDay(int day, int except = 0)
    {
        List<SevenAimModel> models = SetService.gSevenAimModelSet.FindAllModel(x => { return x.day == day; });

        if(models != null) 
        {
            // except 0 removes nothing. Any other value removes the aim with that cfgId from the
            // day's list, and an id not in the list leaves the list unchanged.
            if(except != 0)
            {
                models.Remove(SetService.gSevenAimModelSet.GetModel(except));
            }
        }
        return models;
    }

    /// 查找和目标类型查找目标
    public static List<SevenAimModel> GetAimListByDayClassify(int day, int classify)
    {
        return SetService.gSevenAimModelSet.FindAllModel(x => { return x.day == day && x.classify == classify; });
    }
    /// 通过cfgId 获得七日目标
    public static SevenAimModel GetSevenAim(int cfgId)
    {
        return SetService.gSevenAimModelSet.GetModel(cfgId);
    }
    /// 通过天数得到已经完成的个数
    public static int GetFinishedCountByDay(int day, int except = 0)
    {
        List<SevenAimModel> models = GetAimListByDay(day, except);

        // Counts every state other than underway, so committed aims count as finished too;
        // underway, committed, committed gives 2.
        models = models.FindAll(x => { return x.sevenAnimType != SevenAimType.underway; });
        
        return models.Count;
    }
    /// 通过天数得到已经领取的
    public static int GetCommitCountByDay(int day, int except = 0)
    {
        List<SevenAimModel> models = GetAimListByDay(day, except);

        models = models.FindAll(x => { return x.sevenAnimType == SevenAimType.committed; });
        
        return models.Count;
    }

    /// 得到总共完成的个数
    public static int GetAllFinishedAimCount()
    {
        List<SevenAimModel> aimList = SetService.gSevenAimModelSet.GetAllModels()
            .FindAll(x => { return x.sevenAnimType != SevenAimType.underway; });

        // Aims whose cfgId matches a seven-day target's aimId are dropped from the count; 10
        // finished aims of which 2 are target aims gives 8.
        for(int i = 0; i < SetService.gSevenTargetModelSet.count; ++i)
        {
            aimList.RemoveAll(x => { return x.cfgId == SetService.gSevenTargetModelSet.GetModelAt(i).aimId; });
        }

        if(aimList != null)
        {
            return aimList.Count;
        }

        return 0;
    }

    /// 得到总共目标个数
    public static int GetAllAimCount()
    {
        List<SevenTargetModel> sevenTargetList = GetAllSevenTarget();

        int sum = 0;

        for(int i = 0, iMax = sevenTargetList.Count; i < iMax; ++i)
        {
            // The total is the sum of every target's maxCount, not the number of aim models.
            sum += sevenTargetList[i].maxCount;
        }

        return sum;
    }

    /// 得到七日目标List
    public static List<SevenTargetModel> GetAllSevenTarget()
    {
        return SetService.gSevenTargetModelSet.GetAllModels();
    }

    /// 通过index 得到七日目标
    public static SevenTargetModel GetSevenTargetByIndex(int index)
    {
        // Any index outside 0 to count-1 returns null, so an empty set always returns null.
        if (index < 0 || index > SetService.gSevenTargetModelSet.count - 1)
        {
            return null;
        }

        return SetService.gSevenTargetModelSet.GetModelAt(index);
    }
    
    /// 设置 当前选中的七日目标
    public static void SetCurrSelectSevenTarget(SevenTargetModel target)
    {
        mCurrSelectSevenTarget = target;
    }
    #endregion

    #region InitDefineTableModelSetet
    static void CreateAllSevenTarget()
    {
        SetService.FillAllSevenTargetModel(SetService.gSevenTargetModelSet);
    }
    #endregion
}

/// <summary>
/// 运营活动服务, 首先这是一个静态类,所有方法都静态
/// 服务器向客户端同步运营活动数据 状态 提供查询运营活动数据 状态
/// </summary>
using UnityEngine;
using System;
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;


#region 运营活动
/// <summary>
/// Keeps client-side operation activity data in step with server pushes and answers queries about
/// it. Awake hooks five push handlers and creates the operation-code and bomb-man global models,
/// and OnDestroy unhooks the same handlers. Rows of the "operation" config table are parsed into
/// cfgList, and later show-list pushes look ids up there to create or update OperationModel
/// entries, so a show id only takes effect once its config row has arrived. Flex data is kept by
/// 1-based position for GetOtherData, and the list queries drop any cfgId found in the menu
/// blacklist.
/// </summary>
public class OperationService : Singleton<OperationService>
{
    /// <summary>
    /// Static, so every instance shares one copy; keys are positions in the last flex push, counted
    /// from 1.
    /// </summary>
    private static Dictionary<int, int> otherDataDic = new Dictionary<int, int>();
    /// <summary>
    /// Parsed rows of the most recent "operation" config push; the other handlers look ids up here.
    /// </summary>
    private static List<Dictionary<string, object>> cfgList = new List<Dictionary<string, object>>();
    /// <summary>
    /// 运营活动组队模块代码
    /// </summary>
    public static OperationCodeModel operationCodeModel { get; private set; }
    public static BombManModel bombManModel { get; private set; }
    /// <summary>
    /// Raised after otherDataDic has been rebuilt from a flex push, even when that push carried no
    /// list.
    /// </summary>
    public static Action onOhterDataChangeEvt;

    private void Awake()
    {
        EventService.GSPushEvents.OnUpdateCfg += this.OnUpdateOperataionCfg;
        EventService.GSPushEvents.OnUpdateBusinessShow += this.OnUpdateOperationData;
        EventService.GSPushEvents.OnUpdateBus += this.OnUpdateOperataion;
        EventService.GSPushEvents.OnUpdateFlexData += this.OnUpdateOtherData;
        EventService.GSPushEvents.OnBombSignStatus += this.OnUpdateBombManData;
        operationCodeModel = SetService.CreateGlobalModel<OperationCodeModel>();
        bombManModel = SetService.CreateGlobalModel<BombManModel>();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateCfg -= this.OnUpdateOperataionCfg;
        EventService.GSPushEvents.OnUpdateBusinessShow -= this.OnUpdateOperationData;
        EventService.GSPushEvents.OnUpdateBus -= this.OnUpdateOperataion;
        EventService.GSPushEvents.OnUpdateFlexData -= this.OnUpdateOtherData;
        EventService.GSPushEvents.OnBombSignStatus -= this.OnUpdateBombManData;
    }

    /// <summary>
    /// 登录
    /// </summary>
    /// <param name="isReconnected"></param>
    private void onEnterGame(bool isReconnected)
    {
        // The reply is handled by GetOperationTaskCB, which updates task models already in the
        // set.
        GameFacade.GetOperationTaskData(this.GetOperationTaskCB);
    }

    private void onReturnToLogin()
    {
        if (bombManModel != null)
        {
            bombManModel.Init();
        }
    }

    private void OnUpdateOperataionCfg(game_s2c_update_cfg.request request)
    {
        if (request.table_name != "operation")
        {
            return;
        }

        if (!request.HasList)
        {
            return;
        }

        // The old rows are dropped before the new ones are parsed, so the list only ever mirrors
        // the latest push; a string that does not parse to a JSON object is skipped.
        cfgList.Clear();
        for (int i = 0, max = request.list.Count; i < max; i++)
        {
            Dictionary<string, object> dic = MiniJSON.Json.Deserialize(request.list[i]) as Dictionary<string, object>;
            if (dic != null)
            {
                cfgList.Add(dic);
            }
        }

        List<OperationModel> operationModelList = SetService.gOperationModelSet.GetAllModels();
        for (int i = 0, max = operationModelList.Count; i < max; i++)
        {
            // Find returns the first row whose "id" matches cfgId, or null when none does, and
            // that null is passed straight to SetByNet.
            Dictionary<string, object> tempDic = cfgList.Find(x => (x.ContainsKey("id") && MathHelper.TransStrToInt(x["id"].ToString()) == operationModelList[i].cfgId));
            operationModelList[i].SetByNet(tempDic);
        }
    }

    /// <summary>
    /// 获取运营活动数据
    /// </summary>
    /// <param name="request"></param>
    private void OnUpdateOperationData(game_s2c_update_business_show.request request)
    {
        if (!request.HasList)
        {
            return;
        }

        // SaveBakeData before the loop and OnDataSaved after it bracket the whole batch of
        // updates.
        SetService.gOperationModelSet.SaveBakeData();
        for (int i = 0, max = request.list.Count; i < max; i++)
        {
            // An id with no matching config row is skipped, so a show push that arrives before its
            // config does nothing for that id.
            Dictionary<string, object> cfgData = cfgList.Find(x => (x.ContainsKey("id") && MathHelper.TransStrToInt(x["id"].ToString()) == request.list[i]));
            if (cfgData != null)
            {

                //职业筛选
                if (cfgData.ContainsKey("ext"))
                {
                    Dictionary<string, object> extDic = cfgData["ext"] as Dictionary<string, object>;
                    if (extDic != null && extDic.ContainsKey("career"))
                    {
                        // A row whose ext gives a career is applied only for that career; for
                        // example, ext career 2 with selfCareer 1 skips the id.
                        if (ZoneObjectService.selfCareer != MathHelper.TransStrToInt(extDic["career"].ToString()))
                        {
                            continue;
                        }
                    }
                }

                // The pushed id is used both to look the model up and to create it if absent.
                OperationModel temp = SetService.FindElseCreateOperationModel((int)request.list[i], (int)request.list[i]);
                temp.SetByNet(cfgData);
            }
        }
        SetService.gOperationModelSet.OnDataSaved();
    }
    /// <summary>
    /// 推送运营活动
    /// </summary>
    /// <param name="request"></param>
    private void OnUpdateOperataion(game_s2c_update_bus.request request)
    {
        if (request.HasBus)
        {
            // Only task models already in the set are updated; an unknown id is ignored.
            OperationTaskModel temp = SetService.gOperationTaskModelSet.GetModel((int)request.bus.id);
            if (temp != null)
            {
                temp.SetByNetParam(request.bus);
            }
        }
    }

    /// <summary>
    /// 运营活动任务回调
    /// </summary>
    /// <param name="list"></param>
    private void GetOperationTaskCB(List<bus_info> list)
    {
        if (list == null)
        {
            return;
        }

        for (int i = 0, max = list.Count; i < max; i++)
        {
            OperationTaskModel temp = SetService.gOperationTaskModelSet.GetModel((int)list[i].id);
            if (temp != null)
            {
                temp.SetByNetParam(list[i]);
            }
        }
        // Listeners are notified once for the whole batch rather than once per task.
        SetService.gOperationTaskModelSet.NotifyDataChange();
    }

    /// <summary>
    /// 其他数据传输
    /// </summary>
    /// <param name="request"></param>
    private void OnUpdateOtherData(game_s2c_update_flex_data.request request)
    {
        if (otherDataDic == null)
        {
            otherDataDic = new Dictionary<int, int>();
        }
        // The dictionary is cleared even when the push has no list, so an empty push wipes the
        // earlier values.
        otherDataDic.Clear();

        if (request.HasList)
        {
            for (int i = 0, max = request.list.Count; i < max; i++)
            {
                // Positions become keys from 1, so a list of [7, 0, 3] gives 1→7, 2→0 and 3→3; the
                // Clear above keeps Add from meeting a duplicate key.
                otherDataDic.Add(i + 1, (int)request.list[i]);
            }
        }

        if (onOhterDataChangeEvt != null)
        {
            onOhterDataChangeEvt();
        }

    }

    /// <summary>
    /// 炸弹人活动标记数据
    /// </summary>
    /// <param name="request"></param>
    private void OnUpdateBombManData(game_s2c_bomb_sign_status.request request)
    {
        if (OperationService.bombManModel != null)
        {
            OperationService.bombManModel.SetByNet(request);
        }
    }

    public static List<OperationModel> GetOperationByParent(int parentId)
    {
        // The blacklist check runs on the filtered result list, removing by cfgId.
        List<OperationModel> result = SetService.gOperationModelSet.FindAllModel(x => (x.parentClassify == parentId));
        if (result != null && AppSetting.menuBlackList != null && AppSetting.menuBlackList.Count > 0)
        {
            result.RemoveAll(x => AppSetting.menuBlackList.Contains(x.cfgId));
        }
        return result;
    }

    public static List<OperationModel> GetOperationByWindow(int winId)
    {
        // Same filtering as GetOperationByParent, but matched on windowId.
        List<OperationModel> result = SetService.gOperationModelSet.FindAllModel(x => (x.windowId == winId));
        if (result != null && AppSetting.menuBlackList != null && AppSetting.menuBlackList.Count > 0)
        {
            result.RemoveAll(x => AppSetting.menuBlackList.Contains(x.cfgId));
        }
        return result;
    }

    public static int GetOtherData(int key)
    {
        if (otherDataDic != null && otherDataDic.ContainsKey(key))
        {
            return otherDataDic[key];
        }

        // A missing key yields 0, which cannot be told apart from a stored 0.
        return 0;
    }

    public static void ClearUnvalidRef()
    {

    }
}
#endregion

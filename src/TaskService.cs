/*
 * Keeps the client's task models in step with server pushes and answers task queries; it also
 * drives the plain and NPC dialog windows and the event reach models. A full sync goes through
 * SetTaskDataByNet and SetTaskData, which marks kept tasks as destroyed and then applies
 * UpdateTask to each server task. A single update goes through SetOneTaskData, and a deletion
 * through DelTask. Each of these then raises onTaskDataChangeEvt. Changes to the task model set
 * rebuild taskTypeDic through SetTasksDic, which is subscribed in Start. All shared state is
 * static: kept task ids, the type and circle dictionaries, and the current dialog references.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaskService : Singleton<TaskService>
{
    /// <summary>
    /// Raised by OnMissionCommited with the committed task, after any full-screen effect, and only
    /// when the task id is found.
    /// </summary>
    public static System.Action<TaskModel> OnMissionCommitedEvts;
    public static System.Action onCutToTaskWinEvt;//转到任务界面事件
    public static System.Action onTaskDataChangeEvt;

    /// <summary>
    /// The dialog that Next advances; OpenDialog and OpenNpcDialog set it to the same value as
    /// gCurrDialog.
    /// </summary>
    private static DialogModel gDialog;
    #region 动态获取对话参数值方法存储器
    public delegate string DialogParamValueGetter();
    /// <summary>
    /// One getter per id; registering an id again replaces its getter.
    /// </summary>
    private static Dictionary<int, DialogParamValueGetter> mDialogParamGetter = new Dictionary<int, DialogParamValueGetter>();
    /// <summary>
    /// 注册动态获取对话参数值方法
    /// </summary>
    /// <param name="id"></param>
    /// <param name="gt"></param>
    public static void RegisterDialogParamValueGetter( int id, DialogParamValueGetter gt )
    {
        if (mDialogParamGetter.ContainsKey(id))
        {
            mDialogParamGetter[id] = gt;
        }
        else
        {
            mDialogParamGetter.Add(id, gt);
        }
    }
    /// <summary>
    /// 获取对话参数值
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetDialogParamValue( int id )
    {
        DialogParamValueGetter gt = null;
        // A missing id and a registered null getter both give an empty string, never null.
        if (mDialogParamGetter.TryGetValue(id, out gt) && gt != null)
        {
            return gt();
        }
        return string.Empty;
    }
    #endregion
    #region 对type进行分类的任务Dictionary
    /// <summary>
    /// Rebuilt by SetTasksDic: tasks in accepted, finished or timeout state grouped by taskType,
    /// each list newest accept first.
    /// </summary>
    private static Dictionary<int, List<TaskModel>> taskTypeDic = new Dictionary<int, List<TaskModel>>();
    #endregion
    #region 需要保留的任务列表
    /// <summary>
    /// Ids of tasks whose models are kept in destroyed state even when the server deletes them or
    /// leaves them out of a full sync.
    /// </summary>
    private static List<int> mDontDestroyTaskList = new List<int>();
    #endregion
    #region basic
    public static bool cutToTaskWin { get; private set; }//是否转到任务界面
    /// <summary>
    /// Server time of the last full or single sync; UpdateTask compares it with a task's accept
    /// time to spot tasks accepted in that same message.
    /// </summary>
    public static long updateServerTime { get; private set; }
    void Start()
    {
        // Removing before adding keeps SetTasksDic from being registered twice if Start runs
        // again.
        SetService.gTaskModelSet.onDataChangeEvts -= SetTasksDic;
        SetService.gTaskModelSet.onDataChangeEvts += SetTasksDic;
        EventService.GSPushEvents.OnUpdateReach += UpdateEventReachData;
        EventService.GSPushEvents.OnReachFinish += FinishEventReachData;
        //task
        EventService.GSPushEvents.OnUpdateTaskInfo += SetOneTaskData;
        EventService.GSPushEvents.OnDelTask += DelTask;
    }
    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateTaskInfo -= SetOneTaskData;
        SetService.gTaskModelSet.onDataChangeEvts -= SetTasksDic;
        EventService.GSPushEvents.OnUpdateReach -= UpdateEventReachData;
        EventService.GSPushEvents.OnReachFinish -= FinishEventReachData;
        EventService.GSPushEvents.OnDelTask -= DelTask;
    }
    /// <summary>
    /// 设置DontDestroyTaskList
    /// </summary>
    /// <param name="list"></param>
    public static void SetDontDestroyTask(List<int> list)
    {
        if (list == null)
        {
            return;
        }
        if (mDontDestroyTaskList == null)
        {
            mDontDestroyTaskList = new List<int>();
        }
        for (int i = 0, max = list.Count; i < max; ++i)
        {
            // Only ids not yet kept create or mark a model, so duplicates in the list and already
            // kept ids leave their models alone.
            if (!mDontDestroyTaskList.Contains(list[i]))
            {
                mDontDestroyTaskList.Add(list[i]);
                TaskModel task = SetService.FindElseCreateTaskModel(list[i], list[i]);
                task.ChangeState(TaskStateModel.TaskState.destroyed);
            }
        }
    }
    /// <summary>
    /// 移除DontDestroyTaskList
    /// </summary>
    /// <param name="list"></param>
    public static void RemoveDontDestroyTask(List<int> list)
    {
        if (list == null)
        {
            return;
        }
        if (mDontDestroyTaskList == null)
        {
            mDontDestroyTaskList = new List<int>();
        }
        for (int i = 0, max = list.Count; i < max; ++i)
        {
            // Drops both the id and its model, whether or not the id was kept; an id that is not
            // in the list is simply skipped by List.Remove.
            mDontDestroyTaskList.Remove(list[i]);
            SetService.gTaskModelSet.RemoveModel(list[i]);
        }
    }
    /// <summary>
    /// 接受消息同步任务数据方法，4103
    /// </summary>
    /// <param name="req"></param>
    public void SetTaskDataByNet( GameS2CSprotoType.game_s2c_update_task.request req )
    {
        // Stored before SetTaskData so the accept-hint check in UpdateTask uses this message's
        // time.
        updateServerTime = req.server_time;
        if (req.HasTask_box)
        {
            SetTaskData(req.task_box);
        }
    }
    public static void SetCutToState(bool value = true)
    {
        cutToTaskWin = value;
    }
    /// <summary>
    /// 设置任务列表现出
    /// </summary>
    /// <param name="taskBox"></param>
    public void SetTaskData(List<GameSprotoType.task> taskBox)
    {
        SetCutToState(false);
        // Paired with OnDataSaved at the end, bracketing the whole rebuild of the set.
        SetService.gTaskModelSet.SaveBakeData();
        //加入保留的任务
        if (mDontDestroyTaskList != null && mDontDestroyTaskList.Count > 0)
        {
            for (int i = 0, max = mDontDestroyTaskList.Count; i < max; ++i )
            {
                // Kept tasks are recreated as destroyed before the box is applied, so a kept id
                // missing from the server list still has a model; if the server sends it,
                // UpdateTask overwrites the state.
                TaskModel task = SetService.FindElseCreateTaskModel(mDontDestroyTaskList[i], mDontDestroyTaskList[i]);
                task.ChangeState(TaskStateModel.TaskState.destroyed);
            }
        }
        // taskBox is read without a null check; SetTaskDataByNet only passes it when HasTask_box
        // is set.
        for (int i = 0, max = taskBox.Count; i < max; ++i)
        {
            UpdateTask(taskBox[i]);
        }
        // A full sync ends with OnDataSaved, while single updates and deletions use
        // NotifyDataChange.
        SetService.gTaskModelSet.OnDataSaved();
        if( onTaskDataChangeEvt != null )
        {
            onTaskDataChangeEvt();
        }
    }
    /// <summary>
    /// 同步单个任务信息消息接收方，4142
    /// </summary>
    /// <param name="data"></param>
    void SetOneTaskData(GameS2CSprotoType.game_s2c_update_task_info.request data)
    {
        updateServerTime = data.server_time;
        UpdateTask(data.task_info);
        SetService.gTaskModelSet.NotifyDataChange();
        if( onTaskDataChangeEvt != null )
        {
            onTaskDataChangeEvt();
        }
    }
    /// <summary>
    /// 删除任务消息接收方，4114
    /// </summary>
    /// <param name="data"></param>
    void DelTask(GameS2CSprotoType.game_s2c_del_task.request data)
    {
        // An id that is not kept removes its model; a kept id instead keeps or gets a model in
        // destroyed state. Both branches then notify.
        if(mDontDestroyTaskList == null || !mDontDestroyTaskList.Contains((int)data.taskid))
        {
            SetService.gTaskModelSet.RemoveModel((int)data.taskid);
            SetService.gTaskModelSet.NotifyDataChange();
            if (onTaskDataChangeEvt != null)
            {
                onTaskDataChangeEvt();
            }
        }
        else if(mDontDestroyTaskList.Contains((int)data.taskid))
        {
            // Created if absent, so a kept id ends up with a model even when none existed locally.
            TaskModel task = SetService.FindElseCreateTaskModel((int)data.taskid, (int)data.taskid);
            task.ChangeState(TaskStateModel.TaskState.destroyed);
            SetService.gTaskModelSet.NotifyDataChange();
            if (onTaskDataChangeEvt != null)
            {
                onTaskDataChangeEvt();
            }
        }
    }
    /// <summary>
    /// 更新任务
    /// </summary>
    /// <param name="data"></param>
    static void UpdateTask(GameSprotoType.task data)
    {
        // Any task update clears the flag for switching to the task window.
        SetCutToState(false);
        int taskid = (int)data.id;
        TaskModel taskModel = SetService.FindElseCreateTaskModel(taskid, taskid);
        taskModel.acceptTime = data.time;
        taskModel.curNum = data.process_min;
        taskModel.maxNum = data.process_max;
        taskModel.curCircle = (int)data.process_min2;
        taskModel.maxCircle = (int)data.process_max2;
        taskModel.ChangeState((int)data.status);
        taskModel.finishTime = data.finish_time;
        // The hint shows only when the task was accepted at the exact server time of this message,
        // and a server time of zero turns this off. With server_time 1000, a task time of 1000
        // shows the hint and 999 does not.
        if (taskModel.acceptTime == updateServerTime && updateServerTime != 0)
        {
            //浮动提示，启用任务
            UIDefWinService.ShowPopHintByTextId(taskModel.acceptHint, null);
        }
        // Without str_args in the message, the previously stored arguments stay.
        if (data.HasStr_args)
        {
            taskModel.strArgs = data.str_args;
        }
        if (taskModel.currState == TaskStateModel.TaskState.accepted)
        {//2017-01-12 增加 刷新任务时间戳
            // The time check is refreshed only for tasks now in accepted state.
            taskModel.SetTimeCheck(data.time);
        }
    }
    /// <summary>
    /// 提交任务事件列表
    /// </summary>
    public static void OnMissionCommited(int id)
    {
        TaskModel task = SetService.gTaskModelSet.GetModel(id);
        if (task != null)
        {
            // && binds tighter than ||, so the effect plays when the type is neither 1 nor 10, or
            // when the task has rewards; type 14 is then excluded. Type 10 with no rewards gets no
            // effect, type 10 with one reward gets it, and type 14 never does.
            if (task.taskType != 1 &&
                task.taskType != 10
                || (task.rewards != null && task.rewards.Count > 0)//剧情任务必须要有奖励才播放动效
                )
            {
                if (task.taskType != 14)
                {
                    UIService.PlayFullScreenEffect(Singleton<UIDefCfg>.instance.finishTaskEffectId, false);
    }
            }
            if (OnMissionCommitedEvts != null)
            {
                OnMissionCommitedEvts(task);
            }
        }
    }
    #region 获取任务
    /// <summary>
    /// A null or empty type list means every task. The result is sorted by acceptTime, newest
    /// first.
    /// </summary>
    public static List<TaskModel> GetTaskByType(List<int> types)
    {
        List<TaskModel> lst = null;
        if (types != null && types.Count > 0)
        {
            lst = SetService.gTaskModelSet.FindAllModel(x => { return types.Contains(x.taskType); });
        }
        else
        {
            lst = SetService.gTaskModelSet.GetAllModels();
        }
        lst.Sort((x, y) => { return y.acceptTime.CompareTo(x.acceptTime); });
        return lst;
    }
    /// <summary>
    /// Same as GetTaskByType, but filters on eventType instead of taskType.
    /// </summary>
    public static List<TaskModel> GetTaskByEventType(List<int> types)
    {
        List<TaskModel> lst = null;
        if (types != null && types.Count > 0)
        {
            lst = SetService.gTaskModelSet.FindAllModel(x => { return types.Contains(x.eventType); });
        }
        else
        {
            lst = SetService.gTaskModelSet.GetAllModels();
        }
        lst.Sort((x, y) => { return y.acceptTime.CompareTo(x.acceptTime); });
        return lst;
    }
    /// <summary>
    /// 根据任务取任务基础数据
    /// </summary>
    /// <param name="types"></param>
    /// <param name="statuses"></param>
    /// <returns></returns>
    public static List<TaskModel> GetTasksByTypeNStatus(List<int> types, List<TaskStateModel.TaskState> statuses)
    {
        List<TaskModel> lst = null;
        if (types != null && types.Count > 0)
        {
            // In this branch statuses is used without a null check; only the untyped branch treats
            // null statuses as any state.
            lst = SetService.gTaskModelSet.FindAllModel((x) => 
            { 
                return types.Contains(x.taskType) && statuses.Contains(x.currState); 
            });
        }
        else
        {
            lst = SetService.gTaskModelSet.FindAllModel((x) =>
            {
                return statuses == null || statuses.Contains(x.currState);
            });
        }
        lst.Sort((x, y) => { return y.acceptTime.CompareTo(x.acceptTime); });
        return lst;
    }

    /// <summary>
    /// Shared status lists passed to GetTasksByTypeNStatus; no code here changes them.
    /// </summary>
    private static List<TaskStateModel.TaskState> gCanAcceptMissionsStatuses = new List<TaskStateModel.TaskState>() { TaskStateModel.TaskState.acceptable };
    private static List<TaskStateModel.TaskState> gCanOrUnAcceptMissionsStatuses = new List<TaskStateModel.TaskState>() { TaskStateModel.TaskState.acceptable, TaskStateModel.TaskState.unacceptable };
    private static List<TaskStateModel.TaskState> gAcceptedMissionsStatuses = new List<TaskStateModel.TaskState>() { TaskStateModel.TaskState.accepted, TaskStateModel.TaskState.finished, TaskStateModel.TaskState.timeout };

    public static List<TaskModel> GetCanAcceptMissions(List<int> types)
    {
        return GetTasksByTypeNStatus(types, gCanAcceptMissionsStatuses);
    }
    public static List<TaskModel> GetCanOrUnAcceptMissions(List<int> types)
    {
        return GetTasksByTypeNStatus(types, gCanOrUnAcceptMissionsStatuses);
    }

    public static List<TaskModel> GetAcceptedMissions(List<int> filterTypes = null)
    {
        return GetTasksByTypeNStatus(filterTypes, gAcceptedMissionsStatuses);
    }

    public static List<TaskModel> GetAcceptedMissionsByType(List<int> filterTypes = null)
    {
        // Builds a fresh status list on every call and matches the accepted state only.
        return GetTasksByTypeNStatus(filterTypes, new List<TaskStateModel.TaskState>() { TaskStateModel.TaskState.accepted });
    }
    
    /// <summary>
    /// 取任务数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static TaskModel FindTask(int id)
    {
        return SetService.gTaskModelSet.GetModel(id);
    }
    /// <summary>
    /// 通过任务id序列查找数据
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public static List<TaskModel> FindTaskList(List<int> ids)
    {
        // Null ids give null; ids without a model are skipped, so the result may be shorter than
        // ids.
        if (ids == null)
        {
            return null;
        }
        List<TaskModel> lst = new List<TaskModel>();
        for (int i = 0, imax = ids.Count; i < imax; i++)
        {
            TaskModel model = FindTask(ids[i]);
            if (model != null)
            {
                lst.Add(model);
            }
        }
        return lst;
    }

    public static List<TaskModel> FindTaskListByClassify(int classify)
    {
        List<TaskModel> lst = SetService.gTaskModelSet.GetAllModels();
        List<TaskModel> lstClassify = new List<TaskModel>();
        for (int i = 0, max = lst.Count; i < max; i++)
        {
            // classifyList is read directly, and the Contains check keeps each task in the result
            // once.
            if (lst[i].classifyList.Contains(classify) && !lstClassify.Contains(lst[i]))
            {
                lstClassify.Add(lst[i]);
            }
        }
        return lstClassify;
    }

    /// <summary>
    /// Maps a circle id to the task model found when AddTaskCircle registered it; GetCircleTask
    /// returns null for unknown ids.
    /// </summary>
    static Dictionary<int, TaskModel> tasksCircleDic = new Dictionary<int, TaskModel>();
    public static TaskModel GetCircleTask(int id)
    {
        TaskModel ret = null;
        if (tasksCircleDic.ContainsKey(id))
        {
            ret = tasksCircleDic[id];
        }
        return ret;
    }

    #endregion
    #region Operators
    /// <summary>
    /// 添加循环任务 key为循环任务的id，value为对应任务
    /// </summary>
    /// <param name="taskList1"></param>
    /// <param name="taskList2"></param>
    public static void AddTaskCircle(List<int> taskList1, List<int> taskList2)
    {
        // The two lists pair up by index; if their lengths differ, nothing is added. Existing keys
        // are not overwritten, and ids without a task are skipped.
        if (taskList1 != null && taskList2 != null && taskList1.Count == taskList2.Count)
        {
            for (int i = 0, max = taskList1.Count; i < max; i++)
            {
                if (!tasksCircleDic.ContainsKey(taskList1[i]))
                {
                    var task = TaskService.FindTask(taskList2[i]);
                    if (task != null)
                    {
                        tasksCircleDic.Add(taskList1[i], task);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 移除循环任务
    /// </summary>
    /// <param name="taskList1"></param>
    public static void RemoveTaskCircle(List<int> taskList1)
    {
        if (taskList1 != null)
        {
            for (int i = 0, max = taskList1.Count; i < max; i++)
            {
                if (tasksCircleDic.ContainsKey(taskList1[i]))
                {
                    tasksCircleDic.Remove(taskList1[i]);
                }
            }
        }
    }

    /// <summary>
    /// 更新任务的自定义字符参数
    /// </summary>
    /// <param name="taskId"></param>
    /// <param name="stringArgs"></param>
    public static void UpdateTaskStringArgs(int taskId, string stringArgs)
    {
        TaskModel taskModel = SetService.FindElseCreateTaskModel(taskId, taskId);
        if (taskModel != null)
        {
            //任务可显示模板的服务端字符参数可替换标识字符为':'，请与server同步
            List<string> parseStringList = MathHelper.ParseStringList(stringArgs, ';');
            List<string> transStrList = new List<string>();
            for (int ii = 0, len = parseStringList.Count; ii < len; ++ii)
            {
                // The raw string is split on ';' and each piece goes through Fmt.ParseXString, so
                // "a;b" yields two entries. The new list replaces the previous strArgs entirely.
                transStrList.Add(UtilityService.Fmt.ParseXString(parseStringList[ii]));
            }
            taskModel.strArgs = transStrList;

            // Only this model is notified; onTaskDataChangeEvt is not raised here.
            taskModel.NotifyDatumChange();
        }
    }
    /// <summary>
    /// 设置任务类型集合字典
    /// </summary>
    static void SetTasksDic()
    {
        List<TaskModel> lstModels = SetService.gTaskModelSet.GetAllModels();
        taskTypeDic.Clear();
        if (lstModels != null && lstModels.Count > 0)
        {
            // Iterates the set by index up to its count; lstModels only decides whether the set is
            // empty.
            for (int i = 0, max = SetService.gTaskModelSet.count; i < max; i++)
            {
                TaskModel m = SetService.gTaskModelSet.GetModelAt(i);
                // Only accepted, finished and timeout tasks are grouped, the same states as
                // GetAcceptedMissions.
                if (!gAcceptedMissionsStatuses.Contains(m.currState))
                {
                    continue;
                }  
                int type = m.taskType;
                if (taskTypeDic.ContainsKey(type))
                {
                    taskTypeDic[type].Add(m);
                }
                else
                {
                    List<TaskModel> newLst = new List<TaskModel>();
                    taskTypeDic.Add(type, newLst);
                    taskTypeDic[type].Add(m);
                }
            }
            foreach (KeyValuePair<int, List<TaskModel>> kv in taskTypeDic)
            {
                // Each type list is ordered newest accept first, matching the query methods.
                kv.Value.Sort((x, y) => { return y.acceptTime.CompareTo(x.acceptTime); });
            }
        }
    }
    #endregion

    #region Getters
    public static List<TaskModel> GetTasksByType(int type)
    {
        List<TaskModel> lst = null;
        // Returns null for a type with no grouped tasks; otherwise it returns the dictionary's own
        // list.
        taskTypeDic.TryGetValue(type, out lst);
        return lst;
    }
    #endregion
    #endregion
    #region model
    public static DialogModel gCurrDialog { get; private set; }
    public static NPCDialogModel gCurrNpcDialog { get; private set; }
    public static WindowModel gNpcDlgWin { get; private set; }
    #endregion
    #region methods
    /// <summary>
    /// Closes the dialog and removes its model, but leaves gCurrDialog pointing at it; both callers
    /// reassign it right after.
    /// </summary>
    static void RemoveCurrDialog()
    {
        if (gCurrDialog != null)
        {
            gCurrDialog.Close();//结束对话
            SetService.gDialogModelSet.RemoveModel(gCurrDialog.cfgId);
        }
    }

    //新增命令
    public static void AddNpcCmd(int npcId, CmdBaseModel cmd, int campMask)
    {
        NPCDialogModel npcDlg = SetService.FindElseCreateNPCDialogModel(npcId, npcId);
        npcDlg.AddCmd(cmd, campMask);
    }
    //移除命令
    public static void RemoveNpcCmd(int npcId, CmdBaseModel cmd)
    {
        NPCDialogModel npcDlg = SetService.gNPCDialogModelSet.GetModel(npcId);
        if (npcDlg != null)
        {
            npcDlg.RemoveCmd(cmd);
        }
    }

    public static DialogModel OpenDialog(int dialogId, DialogCtrllerType ct = DialogCtrllerType.ctUser, int pos = 0)
    {
        // Closes the NPC dialog window first, so only the plain dialog window stays open.
        UIDefWinService.CloseNpcDialog();
        RemoveCurrDialog();
        gCurrDialog = SetService.FindElseCreateDialogModel(dialogId, dialogId);
        gCurrDialog.SetCtrllerType(ct);
        gDialog = gCurrDialog;
        UIDefWinService.OpenDialog(gCurrDialog, pos);
        return gCurrDialog;
    }

    

    public static NPCDialogModel OpenNpcDialog(int npcId, int dialogId, DialogCtrllerType ct = DialogCtrllerType.ctUser, bool isClickNpc = false)
    {
        // Closes the plain dialog window. A dialogId of zero or less opens the NPC dialog with no
        // dialog, leaving gDialog null so Next does nothing.
        UIDefWinService.CloseDialog();
        RemoveCurrDialog();
        gCurrNpcDialog = SetService.FindElseCreateNPCDialogModel(npcId, npcId);
        gCurrDialog = null;
        if (dialogId > 0)
        {
            gCurrDialog = SetService.FindElseCreateDialogModel(dialogId, dialogId);
            if (gCurrDialog != null)
            {
                gCurrDialog.SetCtrllerType(ct);
            }
        }
        gDialog = gCurrDialog;
        gCurrNpcDialog.SetDialog(gCurrDialog);
        gNpcDlgWin = UIDefWinService.OpenNpcDialog(gCurrNpcDialog);
        // When opened by clicking, the selected NPC's uid is used; otherwise it uses the first
        // role of npc type with this config id. If neither yields a role, npcUid keeps its
        // previous value.
        if (ZoneService.currSelectedNpc != null && isClickNpc)
        {
            npcUid = ZoneService.currSelectedNpc.uid;
        }
        else
        {
            List<RoleModel> rss = ZoneService.FindRoleByCfgId(npcId, RoleModel.RoleType.nil);
            if (rss != null && rss.Count > 0)
            {
                for (int i = 0, max = rss.Count; i < max; ++i)
                {
                    if (rss[i].roleType == RoleModel.RoleType.npc)
                    {
                        npcUid = rss[i].uid;
                        break;
                    }
                }
            }
        }
        return gCurrNpcDialog;
    }
    public static string npcUid;
    public static void Next()
    {
        if (gDialog != null)
        {
            gDialog.Next();
        }
    }
    public static void CloseDialog(int dialogId = -1)
    {
        // While a dialog is current, only a matching cfgId closes it. For example, with current
        // cfgId 5, CloseDialog() with the default -1 returns without closing. With no current
        // dialog, any id proceeds.
        if (gCurrDialog != null && dialogId != gCurrDialog.cfgId)
        {
            return;
        }
        // During a cutscene only the lighter close variants are used.
        if (StoryBaseService.cutSceneIsPlaying)
        {
            CloseDialogOnly();
            return;
        }
        UIDefWinService.CloseDialog();
        UIDefWinService.CloseNpcDialog();
    }
    public static void CloseDialogOnly()
    {
        UIDefWinService.CloseDialogOnly();
        UIDefWinService.CloseNpcDialogOnly();
    }
    #endregion
    #region EventCollectData
    static void GetEventReachData()
    {
        // An asynchronous request. On success the callback clears every reach model and rebuilds
        // them from reach_box, then marks the finish list. A null or failed response leaves the
        // existing models untouched.
        GameFacade.QuestEventReachData(rsp =>
            {
                GameSprotoType.game_c2s_get_reach_data.response response
                = (GameSprotoType.game_c2s_get_reach_data.response)rsp;
                if (response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                {
                    //基金计划数据
                    SetService.gEventReachModelSet.ClearModel();
                    if (response.HasReach_box)
                    {
                        for (int i = 0, max = response.reach_box.Count; i < max; ++i)
                        {
                            EventReachModel eventReach = SetService.FindElseCreateEventReachModel((int)response.reach_box[i].id, (int)response.reach_box[i].id);
                            eventReach.UpdateData(response.reach_box[i]);
                        }
                    }
                    if (response.HasReach_finish_list)
                    {
                        for (int i = 0, max = response.reach_finish_list.Count; i < max; ++i)
                        {
                            // Finished ids get a model even when reach_box did not contain them.
                            EventReachModel eventReach = SetService.FindElseCreateEventReachModel((int)response.reach_finish_list[i], (int)response.reach_finish_list[i]);
                            eventReach.SetFinish();
                        }
                    }
                }
            });
    }
    /// <summary>
    /// 更新基金计划数据
    /// </summary>
    /// <param name="request"></param>
    static void UpdateEventReachData(GameS2CSprotoType.game_s2c_update_reach.request request)
    {
        if (request != null)
        {
            // A push without reach_obj changes nothing.
            if (request.HasReach_obj)
            {
                EventReachModel eventReach = SetService.FindElseCreateEventReachModel((int)request.reach_obj.id, (int)request.reach_obj.id);
                eventReach.UpdateData(request.reach_obj);
            }
        }
    }
    static void FinishEventReachData(GameS2CSprotoType.game_s2c_reach_finish.request request)
    {
        if (request != null)
        {
            EventReachModel eventReach = SetService.FindElseCreateEventReachModel((int)request.reach_id, (int)request.reach_id);
            eventReach.SetFinish();
        }
    }
    #endregion
    #region lcnServices2GameServices

    /// <summary>
    /// 登录游戏需要处理的事情
    /// </summary>
    void onEnterGame(bool isReconnected)
    {
        // On entering the game, type 10 tasks whose current state model is auto run their guide
        // goto commands, then reach data is fetched from the server.
        List<TaskModel> tasks = SetService.gTaskModelSet.FindAllModel(x => { return x.taskType == 10; });
        for (int i = 0, max = tasks.Count; i < max; ++i)
        {
            if (tasks[i].currStateModel != null)
            {
                if (tasks[i].currStateModel.auto)
                {
                    tasks[i].currStateModel.GuideExecuteGotoCmds();
                }
            }
        }
        GetEventReachData();
    }
    /// <summary>
    /// 返回登陆界面需要处理的事情
    /// 清理数据
    /// </summary>
    void onReturnToLogin()
    {
        // Clears the grouped and circle dictionaries and the dialog references. Kept task ids,
        // dialog param getters and gDialog are not touched here.
        taskTypeDic.Clear();
        tasksCircleDic.Clear();
        npcUid = null;
        gCurrDialog = null;
        gCurrNpcDialog = null;
        gNpcDlgWin = null;
    }
    public static void ClearUnvalidRef()
    {
        // Passes each static event, the dialog param getter dictionary and the circle dictionary
        // through the helper clean-ups, and stores the returned delegates back.
        OnMissionCommitedEvts = DelegateHelper.ClearNullTarget(OnMissionCommitedEvts);
        onCutToTaskWinEvt = DelegateHelper.ClearNullTarget(onCutToTaskWinEvt);
        CollectionsHelper.ClearUnvalidRefValue(mDialogParamGetter);
        
        onTaskDataChangeEvt = DelegateHelper.ClearNullTarget(onTaskDataChangeEvt);
        
        CollectionsHelper.ClearUnvalidRefValue(tasksCircleDic);
    }
    #endregion
}

/*
 * Holds a task's config together with its runtime state. ChangeState maps a TaskState to its
 * configured state id, destroys the previous TaskStateModel component, and creates a filled one on
 * the same GameObject, which may run its commands automatically. It then raises
 * onStateChangedEvts. SetTimeCheck starts a per-second check that sends a timeout once FailTime
 * passes. Get, Post, Abort and TimeOut only send requests through GameFacade. Branch states are a
 * separate cached TaskStateModel that never replaces currStateModel.
 */
using JetBrains.Annotations;
using GameSprotoType;
using System;
using System.Collections.Generic;
using UnityEngine;

[InstModel(configConst.CONF_CLI_TASK_TASK)]
public class TaskModel : ModelBase
{

    /// <summary>
    /// 任务类型
    /// </summary>
    [ModelField(configConst.TASK_TYPE)]
    public int taskType;

    /// <summary>
    /// 是否可放弃
    /// </summary>
    [ModelField(configConst.CAN_GIVE_UP)]
    public bool canGiveUp;

    /// <summary>
    /// 最低接取等级
    /// </summary>
    [ModelField(configConst.MIN_LEVEL)]
    public int minLevel;

    /// <summary>
    /// 最高接取等级
    /// </summary>
    [ModelField(configConst.MAX_LEVEL)]
    public int maxLevel;

    /// <summary>
    /// 奖励图标
    /// </summary>
    [ModelField(configConst.AWARD_ICON)]
    public string awardIconId;

    /// <summary>
    /// Parsed from awardIconId on load; stays null when that string is empty.
    /// </summary>
    public List<int> awardIdList;

    /// <summary>
    /// 终点奖励
    /// </summary>
    [ModelField(configConst.REWARD_DROP)]
    public int rewardDrop;

    /// <summary>
    /// Set on load only when rewardDrop is nonzero; otherwise rewards returns null.
    /// </summary>
    public PlayerDropCfgModel drop;

    /// <summary>
    /// 不可接取状态
    /// </summary>
    [ModelField(configConst.UNACCEPTABLE_STATE)]
    public int unacceptableStateId;

    /// <summary>
    /// 可接取状态
    /// </summary>
    [ModelField(configConst.ACCEPTABLE_STATE)]
    public int acceptableStateId;

    /// <summary>
    /// 已接取状态
    /// </summary>
    [ModelField(configConst.ACCEPTED_STATE)]
    public int acceptedStateId;

    /// <summary>
    /// 完成状态
    /// </summary>
    [ModelField(configConst.FINISHED_STATE)]
    public int finishedStateId;

    /// <summary>
    /// 超时状态
    /// </summary>
    [ModelField(configConst.TIME_STATE)]
    public int timeStateId;
    
    /// <summary>
    /// 事件类型
    /// </summary>
    [ModelField(configConst.EVENT_TYPE)]
    public int eventType;

    /// <summary>
    /// 进度条是否显示
    /// </summary>
    [ModelField(configConst.SCHEDULE)]
    public bool showSchedule;

    /// <summary>
    /// 任务难度 (用于右边的图标)
    /// </summary>
    [ModelField(configConst.TASK_HARDNESS)]
    public int hardness;

    /// <summary>
    /// 当前数量 (用于各个事件完成的进度条)
    /// </summary>
    public long curNum;

    /// <summary>
    /// 最大数量 (用于各个事件完成的进度条)
    /// </summary>
    public long maxNum;

    /// <summary>
    /// 当前环数
    /// </summary>
    public int curCircle;

    /// <summary>
    /// 最大环数
    /// </summary>
    public int maxCircle;

    /// <summary>
    /// 后继任务
    /// </summary>
    [ModelField(configConst.NEXT_TASK)]
    public string nextTaskIdStr;

    /// <summary>
    /// Null when nextTaskIdStr is empty.
    /// </summary>
    public List<int> nextTasks;

    /// <summary>
    /// 是否自动提交
    /// </summary>
    [ModelField(configConst.IS_AUTO_COMMIT)]
    public int isAutoCommit;

    /// <summary>
    /// 持续时间（倒计时）
    /// </summary>
    [ModelField(configConst.VALID_TIME)]
    public int validTime;

    /// <summary>
    /// 事务类型
    /// </summary>
    [ModelField(configConst.REFRESH_CIRCLE)]
    public int refreshCircle;

    /// <summary>
    /// 失败时间（倒计时）
    /// </summary>
    public DateTime FailTime;

    /// <summary>
    /// 获取任务后视野聚焦到NPC
    /// </summary>
    [ModelField(configConst.IS_PROMPT_EFFECT)]
    public int isPromptEffect;

    /// <summary>
    /// 模型标签
    /// </summary>
    [ModelField(configConst.CLASSIFY_LIST)]
    public string classifyListStr;
    /// <summary>
    /// Starts as an empty list, so it is not null when classifyListStr is empty; it is parsed with
    /// ',' as the separator.
    /// </summary>
    public List<int> classifyList = new List<int>();

    /// <summary>
    /// 完成跳转任务界面
    /// </summary>
    [ModelField(configConst.CUT_TO_TASK)]
    public bool cutToTask;

    #region 检验模块使用

    /// <summary>
    /// 摘要进行提示:1.不弹出操作界面窗口(摘要需要获取奖励信息)
    /// </summary>
    [ModelField(configConst.ACCEPT_HINT)]
    public int acceptHint;

    /// <summary>
    /// 接受到的时间
    /// </summary>
    public long acceptTime;

    /// <summary>
    /// 完成时间
    /// </summary>
    public long finishTime;

    public List<string> strArgs;

    #endregion

    /// <summary>
    /// 任务收益物件
    /// </summary>
    public List<ItemInfoModel> rewards
    {
        get
        {
            List<ItemInfoModel> _items = null;
            if (drop != null)
            {
                _items = drop.itemList;
            }
            return _items;
        }
    }

    /// <summary>
    /// 任务倒计时
    /// </summary>
    public int leftTime
    {
        get
        {
            // Seconds until FailTime, truncated toward zero: 90.7 becomes 90, and after the
            // deadline -3.2 becomes -3.
            return ((int)(FailTime - TimerService.Now).TotalSeconds);
        }
    }

    /// <summary>
    /// 任务完成时间
    /// </summary>
    public long sortTime
    {
        get
        {
            return currState == TaskStateModel.TaskState.finished ? finishTime : acceptTime;
        }
    }


    /// <summary>
    /// Cached branch state from CreateBranchState, reused while the same cfg id is requested.
    /// </summary>
    private TaskStateModel mBranchState;
    public System.Action onStateChangedEvts;

    /// <summary>
    /// 是否接取任务
    /// </summary>
    public bool isAccept
    {
        get
        {
            // True only when acceptTime exactly equals TaskService.updateServerTime.
            return acceptTime == TaskService.updateServerTime;
        }
    }

    private void Awake()
    {
        // Starting at unknown means the first ChangeState to any other state is not skipped by the
        // equality check.
        currState = TaskStateModel.TaskState.unknown;
    }

    /// <summary>
    /// 当前任务状态
    /// </summary>
    public TaskStateModel.TaskState currState { get; private set; }

    /// <summary>
    /// 当前任务状态模型
    /// </summary>
    public TaskStateModel currStateModel { get; private set; }

    /// <summary>
    /// 当前任务状态模型ID
    /// </summary>
    public int currStateModelCfgId
    {
        get
        {
            return currStateModel != null ? currStateModel.cfgId : 0;
        }
    }

    private void OnDestroy()
    {
        if (App.appQuited)
        {
            return;
        }
        // Destroyed has no configured state id, so this only tears down the current state model
        // and fires onStateChangedEvts.
        ChangeState(TaskStateModel.TaskState.destroyed);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // A rewardDrop of 0 means the task has no drop.
        if (rewardDrop != 0)
        {
            drop = SetService.FindElseCreatePlayerDropCfgModel(rewardDrop, rewardDrop);
        }

        if (!string.IsNullOrEmpty(nextTaskIdStr))
        {
            nextTasks = MathHelper.ParseNumList(nextTaskIdStr);
        }

        if (!string.IsNullOrEmpty(classifyListStr))
        {
            classifyList = MathHelper.ParseNumList(classifyListStr, ',');
        }

        if (!string.IsNullOrEmpty(awardIconId))
        {
            awardIdList = MathHelper.ParseNumList(awardIconId);
        }
    }

    /// <summary>
    /// 清除当前任务状态模型
    /// </summary>
    private void ClearCurrState()
    {
        if (currStateModel != null)
        {
            // The reference is not cleared here; ChangeStateInner calls SetCurrState right
            // afterwards, which overwrites it.
            Destroy(currStateModel);
        }
    }

    /// <summary>
    /// 设置当前任务状态模型
    /// </summary>
    private void SetCurrState(TaskStateModel value)
    {
        currStateModel = value;

        // Auto execution is skipped for any circle listed in noAutoCircleList.
        if (currStateModel != null && currStateModel.noAutoCircleList != null && currStateModel.noAutoCircleList.Contains(curCircle))
        {
            return;
        }

        if (currStateModel != null && currStateModel.auto && GameService.taskEnable)
        {
            switch (taskType)
            {
                // Task type 10 runs GuideExecuteGotoCmds; all other types run ExecuteParaCmds.
                case 10:
                    {
                        currStateModel.GuideExecuteGotoCmds();
                    }
                    break;
                default:
                    {
                        currStateModel.ExecuteParaCmds();
                    }
                    break;
            }
            
        }
    }

    /// <summary>
    /// 状态切换
    /// </summary>
    private void ChangeStateInner(int stateCfgId, TaskStateModel.TaskState newState)
    {
        var _oldState = currState;
        ClearCurrState();
        // currState is updated before the new state model is built, so its trigger and auto
        // commands see the new state.
        currState = newState;
        // A state id of 0 or less leaves the task without a state model.
        if (stateCfgId > 0)
        {
            var _taskState = gameObject.AddComponent<TaskStateModel>();
            CfgService.gTaskStateModelCSVCfgLoader.FillModel(_taskState, stateCfgId);
            _taskState.SetTask(this);
            _taskState.SetState(newState);
            _taskState.InstallTrigger();
            SetCurrState(_taskState);
        }
        else
        {
            SetCurrState(null);
        }

        if (_oldState != currState)
        {
            if (onStateChangedEvts != null)
            {
                onStateChangedEvts();
            }

            // Only a switch into accepted or finished triggers TaskService.SetCutToState, and only
            // for tasks with cutToTask set.
            if (cutToTask)
            {
                if (currState == TaskStateModel.TaskState.accepted || currState == TaskStateModel.TaskState.finished)
                {
                    TaskService.SetCutToState();
                }
            }
        }
    }

    /// <summary>
    /// 切换任务状态
    /// </summary>
    public void ChangeState(int newStateId)
    {
        // A number with no matching enum member still casts, falls into the default branch, and
        // ends up with state id 0.
        TaskStateModel.TaskState _state = (TaskStateModel.TaskState)newStateId;
        ChangeState(_state);
    }

    /// <summary>
    /// 切换任务状态
    /// </summary>
    /// <param name="newState"></param>
    public void ChangeState(TaskStateModel.TaskState newState)
    {
        // Re-entering the current state does nothing, so the state model is not rebuilt.
        if (currState == newState)
        {
            return;
        }

        int _stateCfgId = 0;

        switch (newState)
        {
            case TaskStateModel.TaskState.unacceptable:
                _stateCfgId = unacceptableStateId;
                break;
            case TaskStateModel.TaskState.acceptable:
                _stateCfgId = acceptableStateId;
                break;
            case TaskStateModel.TaskState.accepted:
                _stateCfgId = acceptedStateId;
                break;
            case TaskStateModel.TaskState.finished:
                _stateCfgId = finishedStateId;
                break;
            case TaskStateModel.TaskState.timeout:
                _stateCfgId = timeStateId;
                break;
            // Unknown, destroyed and any other state map to id 0, which leaves no state model.
            default:
                _stateCfgId = 0;
                break;
        }

        ChangeStateInner(_stateCfgId, newState);
    }

    /// <summary>
    /// 设置失败时间
    /// </summary>
    /// <param name="getTime"></param>
    public void SetTimeCheck(long getTime)
    {
        // A validTime of 0 means the task has no time limit.
        if (validTime == 0)
        {
            return;
        }

        // Example: getTime 1000 and validTime 600 give server time 1600, which is then converted
        // to local time.
        FailTime = TimerService.TransferServTimeToLocal(getTime + validTime);
        // When the converted time has already passed, no timer is added and no timeout is sent
        // here.
        if (FailTime > TimerService.Now)
        {
            TimerService.AddSecondUpdateEvt(DoTimeCheck, gameObject);
            // Checked once immediately, so the first check does not wait for the next tick.
            DoTimeCheck(null);
        }
    }

    /// <summary>
    /// 更新最新的状态
    /// </summary>
    public void DoTimeCheck(Realtimer rt)
    {
        if (TimerService.Now > FailTime)
        {
            TimeCheckEnd();
        }
    }

    /// <summary>
    /// 任务状态改变,等于超时!
    /// </summary>
    public void TimeCheckEnd()
    {
        GameFacade.QuestTaskTimeOut(cfgId);
        // The per-second callback is removed after the timeout is sent, so it fires only once.
        TimerService.RemoveSecondUpdateEvt(DoTimeCheck);
    }

    /// <summary>
    /// 检查是否可获取(排除类型\状态和距离)
    /// </summary>
    public OperationResult CheckCanGet()
    {
        OperationResult _canGet = new OperationResult();

        #region 限制条件
        var _selfLevel = ZoneObjectService.selfLevel;
        // The level bounds are inclusive. With min 10 and max 30, level 5 reports 10 and level 35
        // reports 30.
        if (_selfLevel < minLevel || _selfLevel > maxLevel)
        {
            _canGet.result = OperationResultEnum.needPlayerLevel;
            _canGet.needPlayerLevel = _selfLevel < minLevel ? minLevel : maxLevel;
        }
        #endregion

        return _canGet;
    }

    /// <summary>
    /// 获取
    /// </summary>
    public void Get()
    {
        // This only sends the accept request; currState is not changed here.
        GameFacade.QuestAcceptTask(cfgId);
    }

    /// <summary>
    /// 检查是否可完成(排除类型\状态和距离)
    /// </summary>
    public OperationResult CheckCanPost()
    {
        OperationResult _canPost = new OperationResult();

        return _canPost;
    }

    /// <summary>
    /// 完成
    /// </summary>
    public void Post()
    {
        GameFacade.QuestCommitTask(this.cfgId, null);
    }

    /// <summary>
    /// 检查是否可放弃
    /// </summary>
    public OperationResult CheckCanAbort()
    {
        OperationResult _canAbort = new OperationResult();

        return _canAbort;
    }

    /// <summary>
    /// 放弃
    /// </summary>
    public void Abort()
    {
        GameFacade.QuestGiveUpTask(cfgId);
    }

    /// <summary>
    /// 任务时间到
    /// </summary>
    public void TimeOut()
    {
        GameFacade.QuestTaskTimeOut(this.cfgId);
    }

    /// <summary>
    /// 创建任务分支状态
    /// </summary>
    /// <param name="cfgId"></param>
    private TaskStateModel CreateBranchState(int cfgId)
    {
        // A repeat call with the same cfg id reuses the cached state. A different id destroys the
        // cached state and builds a new one.
        if (mBranchState != null && mBranchState.cfgId == cfgId)
        {
            return mBranchState;
        }
        Destroy(mBranchState);
        mBranchState = gameObject.AddComponent<TaskStateModel>();
        CfgService.gTaskStateModelCSVCfgLoader.FillModel(mBranchState, cfgId);
        mBranchState.SetTask(this);
        // It copies the task's current state, and unlike ChangeStateInner it installs no trigger.
        mBranchState.SetState(currState);
        return mBranchState;
    }

    /// <summary>
    /// 执行任务分支状态操作
    /// </summary>
    /// <param name="stateCfgId"></param>
    public void ExecuteBranchStateGotoCmds(int stateCfgId)
    {
        var _taskBranchState = CreateBranchState(stateCfgId);
        if (_taskBranchState != null)
        {
            // The Goto variant runs the branch's parallel commands; ExecuteBranceStateCmds runs
            // ExecuteCmds instead.
            _taskBranchState.ExecuteParaCmds();
        }
    }

    /// <summary>
    /// 执行任务分支状态操作
    /// </summary>
    /// <param name="stateCfgId"></param>
    public void ExecuteBranceStateCmds(int stateCfgId)
    {
        var _taskBranchState = CreateBranchState(stateCfgId);
        if (_taskBranchState != null)
        {
            _taskBranchState.ExecuteCmds();
        }
    }
}

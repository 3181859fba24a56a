/*
 * Welfare-panel conditions. Each casts datum to its own model type and returns false for any other
 * type. Most of them read a claim flag on the model. The operation-activity conditions instead
 * scan the activity's task list for a task in the finish state.
 */
using System;

/// <summary>
/// 每日福利条件
/// </summary>
public class WelFareAPIConds : SystemAPICondBaseModel
{
    LevelGiftModel level;
    protected override bool DoExecute()
    {
        level = datum as LevelGiftModel;
        if (level != null)
        {
            // Claimable once the player's level reaches the gift's level and the gift is not
            // already taken; a level 30 gift qualifies at player level 30.
            if (ZoneObjectService.selfLevel >= level.level && !level.hadGet)
            {
                return true;
            }
        }
        return false; 
    }
}
/// <summary>
/// 免费福袋条件
/// </summary>
public class WelFareAPIConds_DailyLottery : SystemAPICondBaseModel
{
    DailyLotteryGlobalModel lottery;
    protected override bool DoExecute()
    {
        lottery = datum as DailyLotteryGlobalModel;
        if (lottery != null)
        {
            // Any remaining lottery count, even 1, shows the entry; 0 or a negative count hides
            // it.
            return lottery.lotteryCount > 0;
        }
        return false;
    }
}

/// <summary>
/// 3天在线条件
/// </summary>
public class WelFareAPIConds_ThreeDaysOnLine : SystemAPICondBaseModel
{
    OnLineModel online;
    protected override bool DoExecute()
    {
        online = datum as OnLineModel;
        if (online != null)
        {
            // Shown once the time left until validTime is zero or less and the reward is still
            // unclaimed.
            if (!online.hadGet && TimerService.GetRemaintimeByValidtimeMs(online.validTime) <= 0)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// 七日登录条件
/// </summary>
public class WelFareAPIConds_SevenDays : SystemAPICondBaseModel
{
    SevenDayModel seven;
    protected override bool DoExecute()
    {
        seven = datum as SevenDayModel;
        if (seven != null)
        {
            // Both flags matter: the reward must be claimable now and not yet claimed.
            if (!seven.hadGet && seven.canGet)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// 收益回收条件
/// </summary>
public class WelFareAPIConds_RewardRecovery : SystemAPICondBaseModel
{
    RecoverModel recover;
    protected override bool DoExecute()
    {
        recover = datum as RecoverModel;
        if (recover != null)
        {
            // Any unclaimed recovery reward shows the entry.
            if (!recover.hadGet)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// 免费福袋签到条件
/// </summary>
public class WelFareAPIConds_DailyLotterySighAPI : SystemAPICondBaseModel
{
    DailyLotteryGlobalModel lottery;
    protected override bool DoExecute()
    {
        lottery = datum as DailyLotteryGlobalModel;
        if (lottery != null)
        {
            // Shown until the daily check-in is done.
            return !lottery.hadCheckIn;
        }
        return false;
    }
}

/// <summary>
/// 限购活动手机号绑定条件
/// </summary>
public class WelfareAPIConds_PhoneBindAPI : SystemAPICondBaseModel
{
    /// <summary>
    /// Holds the last cast datum and is overwritten on each evaluation.
    /// </summary>
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        if (model != null)
        {
            // Only the phone-binding activity counts, and it needs a non-empty task list.
            if (model.belongActivity.Equals((int)OperationType.PhoneBind) && model.taskList != null && model.taskList.Count > 0)
            {
                // One task in the finish state is enough; tasks in other states are passed over.
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel model2 = model.taskList[i];
                    if (model2.state.Equals(OperationTaskModel.OperationTaskState.finish))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}

/// <summary>
/// 限购活动下载条件
/// </summary>
public class WelfareAPIConds_DownLoadAPI : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        if (model != null)
        {
            // Same test as the phone-binding condition, but for the download activity type.
            if (model.belongActivity.Equals((int)OperationType.DownLoad) && model.taskList != null && model.taskList.Count > 0)
            {
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel model2 = model.taskList[i];
                    if (model2.state.Equals(OperationTaskModel.OperationTaskState.finish))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}

/// <summary>
/// 豪华签到条件
/// </summary>
public class WelfareAPIConds_LuxurySignIn : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        if (model != null)
        {
            // The value 27 is compared directly; every other activity gives false.
            if (model.belongActivity == 27 && model.taskList != null && model.taskList.Count > 0)
            {
                // A finished task makes the result true, wherever it sits in the list.
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel model2 = model.taskList[i];
                    if (model2.state.Equals(OperationTaskModel.OperationTaskState.finish))
                    {
                        return true;
                    }
                }

                // With no task finished, the first task not yet commited decides: the entry shows
                // only if the activity was not clicked. If every task is commited, the result is
                // false.
                for (int i = 0; i < model.taskList.Count; i++)
                {
                    OperationTaskModel model2 = model.taskList[i];
                    if (!model2.state.Equals(OperationTaskModel.OperationTaskState.commited))
                    {
                        return !model.clicked;
                    }
                }
            }
        }
        return false;
    }
}

/*
 * Defines task-driving commands, each registered under its own ModelUniq id and built on TaskCmd.
 * A command's DoExecute either sends a task request through GameFacade or acts on the current task
 * state. CreateCompleteCondition returns the condition the command waits on, built from the
 * TaskCmd helpers. The wait commands take no action of their own and only supply such a condition.
 * Overrides that need a task state return null when none exists.
 */
using UnityEngine;

[ModelUniq(101)]
public class TaskAcceptCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
        var state = taskState;
        // Both the state and its task must exist, because the request is keyed by the task's
        // cfgId.
        if (state != null && state.task != null)
        {
            GameFacade.QuestAcceptTask(state.task.cfgId);
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Waits until the task's current state equals accepted.
        return CreateWaitCond(TaskStateModel.TaskState.accepted, true);
    }
}

/// <summary>
/// 提交任务
/// </summary>
[ModelUniq(102)]
public class TaskSubmitCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        var state = taskState;
        if (state != null)
        {
            GameFacade.QuestCommitTask(state.task.cfgId);
        }
    }

}


/// <summary>
/// 放弃任务
/// </summary>
[ModelUniq(103)]
public class TaskGiveupCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        var state = taskState;
        if (state != null)
        {
            GameFacade.QuestGiveUpTask(state.task.cfgId);
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Waits until the task is no longer present in the global task model set.
        return CreateValidCond(false);
    }
}

/// <summary>
/// 等待任务可接取
/// </summary>
[ModelUniq(104)]
public class TaskWaitAcceptableCmd : TaskCmd
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        // Waits until the task's current state equals acceptable.
        return CreateWaitCond(TaskStateModel.TaskState.acceptable, true);
    }
}

/// <summary>
/// 等待任务完成
/// </summary>
[ModelUniq(105)]
public class TaskWaitSubmitableCmd : TaskCmd
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        // Waits until the task's current state equals finished.
        return CreateWaitCond(TaskStateModel.TaskState.finished, true);
    }
}

/// <summary>
/// 等待状态改变
/// </summary>
[ModelUniq(106)]
public class TaskWaitStateChangedCmd : TaskCmd
{
    protected override void DoExecute()
    {
        var state = taskState;
        if (state != null)
        {
            state.Protected(0.5f);
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        if (taskState == null) return null;
        // The state is read when the condition is built, so the wait ends at the first change away
        // from that value. With no task state there is nothing to watch, so null is returned.
        return CreateWaitCond(taskState.state, false);
    }
}

/// <summary>
/// 点击任务链
/// </summary>
[ModelUniq(107)]
public class TaskSubmitNpcDialogCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        var dialog = TaskService.gCurrDialog;
        var npcDialog = TaskService.gCurrNpcDialog;

        // Both the current dialog and the NPC dialog must be set. If either is missing, an error
        // is logged and nothing is sent.
        if (dialog == null)
        {
            Debug.LogError("Curr dialog is null!");
            return;
        }

        if (npcDialog == null)
        {
            Debug.LogError("Curr NPCDialog is null!");
            return;
        }

        var uidList = new System.Collections.Generic.List<int>();
        uidList.Add(npcDialog.cfgId);
        // Client operation 1 carries only the NPC dialog's cfgId; the plain dialog is only checked
        // for null.
        GameFacade.QuestClientOperate(1, uidList);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        if (taskState == null) return null;

        // The sub-conditions are joined with OR, so any one of them completes the command: a
        // change away from the current state, the task being present, or the task being absent.
        var cond = new LogicCondition();
        cond.logicOp = ConditionModelBase.LogicOperation.opOr;
        cond.AddSubCond(CreateWaitCond(taskState.state, false));
        cond.AddSubCond(CreateValidCond(true));
        cond.AddSubCond(CreateValidCond(false));

        return cond;
    }
}

/// <summary>
/// 记录达成条件
/// </summary>
[ModelUniq(108)]
public class TaskRecordStepCmd : TaskCmd
{
    protected override void DoExecute()
    {
        taskState.RecordStep();
    }
}
/// <summary>
/// 等待剧情
/// </summary>
[ModelUniq(109)]
public class TaskStoryCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        var cutScene = StoryBaseService.currCutScene;

        if (cutScene == null)
        {
            Debug.LogError("Curr cutScene is null!");
            return;
        }

        var uidList = new System.Collections.Generic.List<int>();
        uidList.Add(cutScene.cfgId);
        // Client operation 2 carries the current cut scene's cfgId.
        GameFacade.QuestClientOperate(2, uidList);
    }
}
/// <summary>
/// 使用道具
/// </summary>
[ModelUniq(110)]
public class UseItemCmd : TaskCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();
        // Raises the event only when a handler is attached, passing the task state and true.
        if (UILogicService.UseItemEvt != null)
        {
            UILogicService.UseItemEvt(taskState,true);
        }
    }
}

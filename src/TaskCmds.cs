/*
 * Holds task commands that compare accepted missions with configured ids, pick a branch state by
 * the current map's playing method, break via a task type, and add or remove task circles.
 * CheckTaskCmd and CheckTaskCond apply the same test to the first accepted mission of a type. The
 * command applies it once, and if it is not yet met, hands off to the condition, which re-runs on
 * every task data change. ExecuteTaskByTaskTypeCmd sets a flag that its CheckTaskTypeCond reads in
 * order to fail with a break.
 */
using UnityEngine;
using System.Collections.Generic;

public class CheckTaskCond : ConditionModelBase
{
    public int taskId;
    public int targetId;
    public int taskType;
    public bool forward;

    private void OnTaskChange()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        TaskService.onTaskDataChangeEvt += OnTaskChange;
    }

    protected override void DoFinal()
    {
        base.DoFinal();
        TaskService.onTaskDataChangeEvt -= OnTaskChange;
    }

    protected override bool DoExecute()
    {
        var list = TaskService.GetAcceptedMissions(new List<int>() { taskType });
        // The test is met when no mission of the type is accepted or the first one's cfgId is
        // greater than taskId. With taskId 100, a first cfgId of 120 meets it and 90 does not.
        // Only list[0] is examined. forward decides whether meeting the test enables or disables
        // targetId, and the other branch does the opposite.
        if (list == null || list.Count <= 0 || list[0].cfgId > taskId)
        {
            if (forward) SceneGlobalCondService.EnableTarget(targetId);
            else SceneGlobalCondService.DisableTarget(targetId);

            return true;
        }
        else
        {
            if (forward) SceneGlobalCondService.DisableTarget(targetId);
            else SceneGlobalCondService.EnableTarget(targetId);

            return false;
        }
    }
}

[ModelUniq(111)]
public class CheckTaskCmd : TaskCmd
{
    [ModelFieldUniq(0)]
    public int targetId;
    [ModelFieldUniq(1)]
    public int taskId;
    [ModelFieldUniq(2)]
    public int taskType;
    [ModelFieldUniq(3)]
    public bool forward = true;

    private bool isCompleted;

    protected override void DoExecute()
    {
        base.DoExecute();
        var list = TaskService.GetAcceptedMissions(new List<int>() { taskType });
        // Same test as CheckTaskCond, but only the met branch acts here. When the test is not met,
        // nothing is toggled and isCompleted stays false.
        if (list == null || list.Count <= 0 || list[0].cfgId > taskId)
        {
            if (forward) SceneGlobalCondService.EnableTarget(targetId);
            else SceneGlobalCondService.DisableTarget(targetId);

            isCompleted = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // If the test was already met at execute, there is nothing to wait for. Otherwise a
        // condition with the same fields keeps checking.
        if (isCompleted) return null;
        return new CheckTaskCond() { taskId = taskId, taskType = taskType, targetId = targetId, forward = forward };
    }
}

[ModelUniq(112)]
public class SelectStateByLevelTypeCmd : TaskCmd
{
    [ModelFieldUniq(0)]
    public string args;

    private int stateId;

    Dictionary<int, int> dic;
    /// <summary>
    /// Separator for args, which take the form keys[value]keys[value] with comma-separated keys.
    /// </summary>
    char[] split = { ']' };

    protected override void DoInit()
    {
        base.DoInit();
        dic = new Dictionary<int, int>();
        // Example: "1,2[5]3[7]" splits on ']' into "1,2[5" and "3[7", giving 1→5, 2→5 and 3→7.
        // Dictionary.Add throws on a repeated key and int.Parse throws on non-numeric text, so
        // malformed args fail during init.
        var es = args.Split(split, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, max = es.Length; i < max; ++i)
        {
            var a = es[i].Split(new char[] { '[' });
            var es2 = a[0].Split(new char[] { ',' });
            for (int j = 0, max2 = es2.Length; j < max2; ++j)
                dic.Add(int.Parse(es2[j]), int.Parse(a[1]));
        }
    }
    protected override void DoExecute()
    {
        base.DoExecute();
        // The first entry whose key equals the current map's playing method id supplies stateId.
        // With no match, stateId keeps its previous value, which is 0 on first use.
        foreach (var dicA in dic)
        {
            if (GameService.currMap.playingMethodId == dicA.Key)
            {
                stateId = dicA.Value;
                break;
            }
        }
        task.ExecuteBranchStateGotoCmds(stateId);
    }
}



public class CheckTaskTypeCond : ConditionModelBase
{
    public ExecuteTaskByTaskTypeCmd cmd;

    protected override bool DoExecute()
    {
        // Reads the command's flag: when it is set, the condition fails and requests a break
        // instead of completing.
        if (cmd.toBreak)
        {
            SetFailedToBreak(true);
            return false;
        }
        return true;
    }
}
[ModelUniq(113)]
public class ExecuteTaskByTaskTypeCmd : TaskCmd
{
    [ModelFieldUniq(0)]
    public int type;
    [ModelFieldUniq(1)]
    public bool isBreakNextCmd;
    public bool toBreak;

    protected override void DoInit()
    {
        base.DoInit();
        // Cleared on every init so a break from an earlier run does not carry over.
        toBreak = false;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        var list = TaskService.GetAcceptedMissionsByType(new List<int>() { type });
        // Any non-null list sets toBreak, even an empty one. The current state's parallel commands
        // run only when a mission of the type is found.
        if (isBreakNextCmd && list != null)
        {
            toBreak = true;
            var model = list.Find(x => x.taskType == type);
            if (model != null)
            {
                model.currStateModel.ExecuteParaCmds();
            }
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new CheckTaskTypeCond() { cmd = this };
    }
}
[ModelUniq(114)]
public class AddTasksCircleCmd : TaskCmd
{
    [ModelFieldUniq(0)]
    public string taskStr1;
    public List<int> taskList1;
    [ModelFieldUniq(1)]
    public string taskStr2;
    public List<int> taskList2;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Both comma lists are parsed once when the config loads, so DoExecute only passes the
        // ready lists.
        taskList1 = MathHelper.ParseNumList(taskStr1, ',');
        taskList2 = MathHelper.ParseNumList(taskStr2, ',');
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        TaskService.AddTaskCircle(taskList1, taskList2);
    }
}
[ModelUniq(115)]
public class RemoveTasksCircleCmd : TaskCmd
{
    [ModelFieldUniq(0)]
    public string taskStr1;
    public List<int> taskList1;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Parsed once at config load, like the lists in AddTasksCircleCmd.
        taskList1 = MathHelper.ParseNumList(taskStr1, ',');
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        TaskService.RemoveTaskCircle(taskList1);
    }
}

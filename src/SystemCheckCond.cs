/*
 * Fails when the system menu model for systemMenuId reports CheckOpen false. If showHint is set,
 * it explains the failure by open type: type 1 shows the required level and type 2 shows the name
 * of the unlocking task.
 */
using System;
using System.Collections.Generic;

[ModelUniq(1326)]
public class SystemCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int systemMenuId;

    protected override bool DoExecute()
    {
        SystemMenuModel systemMenu = SetService.FindElseCreateSystemMenuModel(this.systemMenuId, this.systemMenuId);
        // A null menu model counts as open, so the check passes.
        if (systemMenu != null && !systemMenu.CheckOpen())
        {
            if (this.showHint)
            {
                if (systemMenu.openTyep.Equals(1))
                {
                    UIDefWinService.ShowPopHintByTextId(160006, new List<object>()
                    {
                        systemMenu.openLevel
                    });
                }
                else if (systemMenu.openTyep.Equals(2))
                {
                    List<TaskModel> tasks = TaskService.GetAcceptedMissions(new List<int>()
                    {
                        systemMenu.taskType
                    });
                    // The task hint appears only when no task of that type is accepted, or when
                    // the first accepted task's cfgId is not above taskId. For example, with
                    // taskId 500 and accepted task 501, nothing is shown.
                    if (tasks == null || tasks.Count <= 0 || tasks[0].cfgId <= systemMenu.taskId)
                    {
                        int textId = CfgService.gTaskModelCSVCfgLoader.GetnameIdById(systemMenu.taskId, 0);
                        string task = TextService.GetTextModelFinalText(textId);
                        UIDefWinService.ShowPopHintByTextId(160007, new List<object>()
                    {
                        task
                    });
                    }
                }
            }

            return false;
        }
        return true;
    }
}

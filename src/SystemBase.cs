/*
 * Shared config base for systems and hint bits: a level window, open types and a task requirement.
 * On load, a close level of zero or below becomes int.MaxValue, so the window has no upper bound.
 * Valid picks its test by redOpenType: 1 checks the level window, 2 checks task progress, 3
 * requires both, and anything else returns false.
 */
using UnityEngine;

public class SystemBase : ModelBase
{
    [ModelField("forenotice_level")]
    public int forenoticeLevel;
    [ModelField("open_level")]
    public int openLevel;
    [ModelField("close_level")]
    public int closeLevel;
    [ModelField("open_type")]
    public int openType;
    [ModelField("red_open_type")]
    public int redOpenType;
    [ModelField("task_str")]
    public string taskStr;

    /// <summary>
    /// taskType and taskId are not filled in here. SystemAPIModel sets them from taskStr.
    /// </summary>
    public int taskType;
    public int taskId;
    public int oldAPIValidMask;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        if (closeLevel <= 0)
        {
            closeLevel = int.MaxValue;
        }

    }

    public bool Valid(int lvl)
    {
        switch (redOpenType)
        {
            case 1:
                // The lower bound is inclusive and the upper bound exclusive. With openLevel 10
                // and closeLevel 0, which becomes MaxValue, level 10 passes and level 9 fails.
                if (openLevel <= lvl && lvl < closeLevel)
                {
                    return true;
                }
                return false;
            case 2:
                var taskM = TaskService.GetTasksByType(taskType);
                // Passes when no task of taskType exists or the first one's cfgId is past taskId.
                // For example, with taskId 100, a first task of 101 passes and 100 fails.
                if (taskM == null || taskM.Count <= 0 || taskM[0].cfgId > taskId)
                {
                    return true;
                }
                return false;
            case 3:
                var taskM1 = TaskService.GetTasksByType(taskType);
                if (taskM1 == null || taskM1.Count <= 0 || taskM1[0].cfgId > taskId)
                {
                    // Type 3 applies the level window only after the task test passes. A failed
                    // task test returns false without checking the level.
                    if (openLevel <= lvl && lvl < closeLevel)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            default:
                return false;
        }

    }

}

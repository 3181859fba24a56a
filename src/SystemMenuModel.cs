/*
 * Configuration row for one system menu entry. DoCfgLoaded turns the raw string columns into lists
 * and numbers: the classify lists, the view masks, and a task type and id. CheckOpen then uses
 * openTyep to decide whether the entry is open by player level, by task progress, or by either
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 系统菜单model
/// </summary>
[CSVModel("conf_cli_system_system_menu")]
public class SystemMenuModel : GameMenuItem
{
    /// <summary>
    /// Separators: comma or space for the list columns, colon for task_str, semicolon for
    /// ext_classify.
    /// </summary>
    static char[] gSepc = new char[] { ',', ' ' };
    static char[] gTaskSepc = new char[] { ':' };
    static char[] gClassifySepc = new char[] { ';' };

    [ModelField("name_icon")]
    public string nameIcon;

    [ModelField("bg_sprite")]
    public string bgSprite;

    [ModelField("cmd_prefab")]
    public string cmdPrefab;

    [ModelField("system_classify")]
    public string systemClassifyStr;
    public List<int> systemClassify;

    [ModelField("valid_view_mask")]
    public string validViewMaskStr;
    public List<int> validViewMask;

    [ModelField("open_lvl")]
    public int openLevel;

    [ModelField("close_lvl")]
    public int closeLevel;

    [ModelField("sel_icon")]
    public string selIcon;

    //主界面用key：content_prefab、opentype
    [ModelField("content_prefab")]
    public string contentPrefab;

    [ModelField("count_down_classify")]
    public int countDownClassify;

    [ModelField("open_type")]
    public int openTyep;

    [ModelField("task_str")]
    public string taskStr;
    public int taskType;
    public int taskId;

    [ModelField("effect_id")]
    public int effectId;

    [ModelField("ext_classify")]
    public string extClassify;
	public List<int> classifyList = new List<int>();

    [ModelField("ser_classify")]
    public int serClassify;

    [ModelField("lock_path")]
    public string lockPath;

    // 活动ID
    [ModelField("activity_id")]
    public int activityId;

    /// <summary>
    /// 是否需要人工(外部)设置额外信息对象，系统菜单配置和额外对象一起使用
    /// </summary>
    public bool useExtDatum = false;

    /// <summary>
    /// 额外的参考对象
    /// </summary>
    public ModelBase extDatum;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Empty pieces are dropped, so "1, 3" gives [1, 3] even with the space after the comma.
        systemClassify = StringExtend.SplitToList<int>(systemClassifyStr, gSepc, StringSplitOptions.RemoveEmptyEntries);
        validViewMask = StringExtend.SplitToList<int>(validViewMaskStr, gSepc, StringSplitOptions.RemoveEmptyEntries);

        // The row's own classify is appended last, so ext_classify "5;7" with classify 2 yields
        // [5, 7, 2].
        classifyList.AddRange(StringExtend.SplitToList<int>(extClassify, gClassifySepc, StringSplitOptions.RemoveEmptyEntries));
        classifyList.Add(classify);

        // task_str is read as type:id, so "3:1005" gives taskType 3 and taskId 1005; any missing
        // part becomes 0.
        List<int> taskInfo = StringExtend.SplitToList<int>(taskStr, gTaskSepc, StringSplitOptions.RemoveEmptyEntries);
        taskType = taskInfo.Count > 0 ? taskInfo[0] : 0;
        taskId = taskInfo.Count > 1 ? taskInfo[1] : 0;
    }

    /// <summary>
    /// 是否符合开启条件
    /// </summary>
    /// <returns></returns>
    public bool CheckOpen()
    {
        switch (openTyep)
        { 
            // 等级开启
            case 1:
                // The level range is half-open: with openLevel 10 and closeLevel 50, levels 10 to
                // 49 open it and level 50 does not.
                if (openLevel <= ZoneObjectService.selfLevel && ZoneObjectService.selfLevel < closeLevel)
                {
                    return true;
                }
                return false;

            // 任务开启
            case 2:
                List<TaskModel> mission2 = TaskService.GetAcceptedMissions(new List<int> { taskType });
                // Open when no mission of taskType is accepted, or when the first accepted
                // mission's cfgId is past taskId; only that first mission is checked.
                if (mission2 == null || mission2.Count <= 0 || mission2[0].cfgId > taskId)
                {
                    return true;
                }
                return false;

            // 任务|等级开启
            case 3:
                bool open = false;
                List<TaskModel> mission3 = TaskService.GetAcceptedMissions(new List<int> { taskType });
                if (mission3 == null || mission3.Count <= 0 || mission3[0].cfgId > taskId)
                {
                    open = true;
                }

                // && binds before ||, so this reads as the level range or the task result.
                if (openLevel <= ZoneObjectService.selfLevel && ZoneObjectService.selfLevel < closeLevel || open)
                {
                    return true;
                }
                return false;
        }
        // Any other openTyep, including 0, leaves the entry closed.
        return false;
    }
}

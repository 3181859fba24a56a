/*
 * Shows one upcoming system unlock: icon, name, description and an unlock condition line. A reward
 * slot and claim button are driven by the matching accepted task. The task is found among accepted
 * missions of category 19 whose cfgId equals the model's getAwardTaskId. When that task is
 * finished, OnCommitTask commits it, then either shows the next forenoticed system or asks the
 * parent window to close.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class ShortTarget_FunctionView : UIViewModelBase
{
    public UISprite myIcon;
    public LabelModel titleLab;
    public LabelModel functionDesLab;
    public LabelModel LevelDesLab;
    public Package_PropItem propItem;
    public ButtonModel btn_Get;
    public LabelModel count;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SystemAPIModel model = this.datumAs<SystemAPIModel>();
        if (model == null)
            return;
        SetSprite(myIcon, model.icon);
        SetLabelData(titleLab, model.nameId);
        SetLabelData(functionDesLab, model.descId);
        // This text is a default that the openType switch below replaces for types 1 and 2.
        SetLabelData(LevelDesLab, 370081);

        List<TaskModel> taskList = TaskService.GetAcceptedMissions(new List<int> { 19 });
        TaskModel taskData = taskList.Find(x => x.cfgId.Equals(model.getAwardTaskId));
        // Only the first reward is shown, with its dropMin as the count. The condition line is
        // visible while the task is unfinished, and the claim button only once it is finished.
        if (taskData != null && taskData.rewards != null && taskData.rewards.Count > 0)
        {
            int nameId = CfgService.gTaskModelCSVCfgLoader.GetnameIdById(model.taskId);
            SetViewDatum(propItem, taskData.rewards[0].item);
            SetLabelData(count, taskData.rewards[0].dropMin.ToString());

            SetGameObjectState(LevelDesLab, taskData.currState != TaskStateModel.TaskState.finished); 
            SetGameObjectState(btn_Get, taskData.currState == TaskStateModel.TaskState.finished);
        }
        else
        {
            // Without a matching task or any rewards, both the condition line and the button are
            // hidden.
            SetGameObjectState(LevelDesLab, false);
            SetGameObjectState(btn_Get, false);
        }

        // Type 1 fills the line with the current and required level; type 2 fills it with the
        // final text of the unlocking task's name. Other types keep the default text.
        switch (model.openType)
        {
            case 1://等级
                SetLabelData(LevelDesLab, 370085, new List<object>() { ZoneObjectService.selfLevel, model.openLevel });
                break;
            case 2://任务
                int taskNameId = CfgService.gTaskModelCSVCfgLoader.GetnameIdById(model.taskId);
                SetLabelData(LevelDesLab, 370084, new List<object>() { TextService.GetTextModelFinalText(taskNameId) });
                break;
        }
    }

    void OnCommitTask()
    {
        SystemAPIModel model = this.datumAs<SystemAPIModel>();
        if (model == null)
            return;
        List<TaskModel> taskList = TaskService.GetAcceptedMissions(new List<int> { 19 });
        TaskModel taskData = taskList.Find(x => x.cfgId.Equals(model.getAwardTaskId));
        // Uses the same lookup as DoUpdateView and does nothing when no rewarded task is found.
        if (taskData == null || taskData.rewards == null || taskData.rewards.Count == 0)
        {
            return;
        }

        GameFacade.QuestCommitTask(taskData.cfgId, (rsp) =>
        {
            SystemAPIModel sectionInfo = SystemService.GetNextForenoticeAPIModel(ZoneObjectService.selfLevel);
            if (sectionInfo == null)
            {
                NotifyParentWin("CloseSelf");
                return;
            }
            // Replacing the datum and refreshing redraws this view for the next system.
            base.datum = sectionInfo;
            this.Refresh();
        });
    }
}

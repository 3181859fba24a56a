/*
 * Renders one task row from a TaskModel datum. It shows the reward item for the player's career,
 * the type icon and colour, the name with its circle count, the target text and a timeout or
 * finished stamp. The row's height grows with the target text. Tasks with a validTime start a
 * repeating one-second Timer that writes leftTime. That Timer is cancelled on each update, by
 * HideAll and when the datum is no longer a task. Clicking runs the current state's parameter
 * commands and turns the prompt effects off.
 */
using UnityEngine;

/// <summary>
/// 主界面任务按钮
/// </summary>
public class MainWin_TaskItem : UIViewModelBase
{
    public UISprite taskTypeIcon;
    static int gQualityType = 0;

	public LabelModel countLab;
	public LabelModel taskNameLab;
	public LabelModel taskTargetLab;
	public LabelModel taskTimeLab;
	public TaskTrigger taskTrigger;
	public UISprite taskFial;
    public bool mainTaskItem;
    //特效
    public UIEffectModel mTopLightEffect;
    public UIEffectModel mBottomLightEffect;
    public UIEffectModel mBgEffect;
    //接受触发标记
    public UIEffectModel acceptEffect;
    public Package_PropItem propIteem;
    
    int defaultHeight = 60;
	int noTaskHeight;
	int remainTime;
	TaskModel taskInfo;
    ItemModelBase item;
	public string failIcon = "bai_17";
	public string finishIcon = "wan_28";
    QualityFrame mFrame;
    #region interval methods

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void DoEnable()
    {
        base.DoEnable();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        var task = datumAs<TaskModel>();
        if (task != null)
        {
            if (task.acceptHint != 0)
            {
                // Only tasks with an acceptHint use the effect; it is switched off first and then
                // set to isAccept, so the state is always applied from off.
                SetUIEffectState(acceptEffect, false);
                SetUIEffectState(acceptEffect, task.isAccept);
            }
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected override void DoUpdateView()
	{
		base.DoUpdateView();
		// Stops any Timer left from the previous datum before deciding whether to restart it.
		CancelInvoke();
        var height = 0;
		taskInfo = datumAs<TaskModel>();
		if (taskInfo != null)
		{
            //更新物品显示
            item = null;
            // The reward index is selfCareer minus 1, clamped to 0. Career 3 reads awardIdList[2]
            // and needs at least 3 entries; otherwise item stays null and the reward slot is
            // hidden.
            if (taskInfo.awardIdList != null && taskInfo.awardIdList.Count > 0 && taskInfo.awardIdList.Count > ZoneObjectService.selfCareer - 1)
            {
                item = ItemService.FindElseCreateItemCfg(taskInfo.awardIdList[(ZoneObjectService.selfCareer - 1) < 0 ? 0 : (ZoneObjectService.selfCareer - 1)]);
                SetViewDatum(propIteem, item);
                // With more than 5 entries, entry 5 is shown as text in countLab.
                SetGameObjectState(countLab, (taskInfo.awardIdList.Count > 5));
                if (taskInfo.awardIdList.Count > 5)
                    SetLabelData(countLab, taskInfo.awardIdList[5].ToString());
            }
            //更新icon
            SetGameObjectState(propIteem, item != null);
            cfgId = taskInfo.cfgId;
            taskTypeIcon.gameObject.SetActive(true);
            var missionDef = SysDefService.GetMissionClassifyDefByType(taskInfo.taskType);
            // Without a classify def, the previous sprite and colour stay.
            if (missionDef != null)
            {
                taskTypeIcon.spriteName = missionDef.icon;
                taskNameLab.SetColor(missionDef.color);
            }
            //更新标题
            string nameStr = string.Empty;
            if (taskInfo.nameText != null)
            {
                nameStr = taskInfo.nameText.finalText;
            }
		    if(taskInfo.maxCircle != 0)
            {
		        // e.g. curCircle 2 of maxCircle 5 gives "Name(2/5)"; a maxCircle of 0 shows the
		        // name alone.
		        nameStr = nameStr + "(" + taskInfo.curCircle + "/" + taskInfo.maxCircle + ")";
            }
            
            taskNameLab.SetTextByStr(nameStr);
			taskTargetLab.SetTextByStr(UILogicService.GetTaskTargetStr(taskInfo));
			if(0 < taskInfo.validTime)
            {
				// The first tick comes after 1 second, then one every second.
				InvokeRepeating("Timer", 1, 1);
				taskTimeLab.gameObject.SetActive(true);
			}
			else
            {
				taskTimeLab.gameObject.SetActive(false);
				CancelInvoke("Timer");
			}
			// Timeout and finished share the taskFial sprite with different icons; any other state
			// hides it.
			if (taskInfo.currState == TaskStateModel.TaskState.timeout)
            {
				taskFial.gameObject.SetActive(true);
				taskFial.spriteName = failIcon;
			}
            else if (taskInfo.currState == TaskStateModel.TaskState.finished)
            {
				taskFial.gameObject.SetActive(true);
				taskFial.spriteName = finishIcon;
			}
            else
            {
				taskFial.gameObject.SetActive(false);
			}

			// e.g. a target label 40 high gives a row of 60 + 40 = 100.
			height = defaultHeight + taskTargetLab.label.height;
			widget.SetDimensions(widget.width, height);
			// Prompt effects play only when isPromptEffect is non-zero.
			SetEffectState(taskInfo.isPromptEffect != 0);
		}
        else
        {
			HideAll();
		}
	}

	void HideAll()
    {
		// An empty row collapses to noTaskHeight.
		widget.SetDimensions(widget.width, noTaskHeight);
		taskNameLab.SetTextByStr(string.Empty);
		taskTargetLab.SetTextByStr(string.Empty);
		taskTimeLab.gameObject.SetActive(false);
		CancelInvoke("Timer");
		taskFial.gameObject.SetActive(false);
        taskTypeIcon.gameObject.SetActive(false);
        SetEffectState(false);
	}

	void Timer()
    {
		TaskModel task = datumAs<TaskModel>();
		if (task != null)
		{
			taskTimeLab.SetTextByStr(TimerService.FormatTimeStrBySeconds(task.leftTime));
		}
        else
        {
			// Once the datum is no longer a task, the repeating Timer stops itself.
			CancelInvoke();
		}
	}
    #endregion
    protected override void OnClick()
    {
        //trigger task
        base.OnClick();
        //点击触发
        if (taskInfo != null && taskInfo.currStateModel != null)
        {
            // The click acts through the task's current state commands.
            taskInfo.currStateModel.ExecuteParaCmds();
        }
        // The prompt effects go off after any click, even when there is no state model.
        SetEffectState(false);
    }

    /// <summary>
    /// Each effect is optional and skipped when null.
    /// </summary>
    void SetEffectState(bool state)
    {
        if (mTopLightEffect != null)
        {
            mTopLightEffect.SetState(state);
        }
        if (mBottomLightEffect != null)
        {
            mBottomLightEffect.SetState(state);
        }
        if (mBgEffect != null)
        {
            mBgEffect.SetState(state);
        }
    }
}

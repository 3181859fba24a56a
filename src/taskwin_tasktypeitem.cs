/*
 * One classify row that expands into its task list. Toggling it calls UpdateData, which
 * TaskWin_TaskTypeBoardAdapter also calls when it picks this row. The board adapter's TaskTabType
 * decides whether accepted or acceptable missions are fetched.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class TaskWin_TaskTypeItem : UIViewModelBase
{

    #region Inspector Data

    public ToggleModel mToggleBtn;
    public LabelModel mTypeNameLab;
    public UIPlayTween mTween;
    public TaskWin_TaskTypeBoardAdapter taskTypeBoardAdapter;
    public TaskWin_TaskBoardAdapter taskBoardAdapter;
    public UIWidget mTopArrow;
    public UIWidget mBottomArrow;

    #endregion Inspector Data

    private MissionClassifyDef mTaskType;

    protected override void Awake()
    {
        base.Awake();

        if (mToggleBtn != null)
        {
            mToggleBtn.OnToggledEvt += OnToggledEvt;
            
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        if (mToggleBtn != null)
        {
            mToggleBtn.OnToggledEvt -= OnToggledEvt;
        }
    }

    public void OnToggledEvt()
    {
        UpdateData();
    }

    IEnumerator OnToggledEvtCo()
    {
        yield return 1;
        yield return 1;
        mTween.Play(mToggleBtn.value);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mTaskType = this.datumAs<MissionClassifyDef>();
        if (mTaskType != null)
        {
            mTypeNameLab.SetText(mTaskType.nameText);
        }
    }

    public void UpdateData()
    {
        // Until the row has a datum there is no classify, so the task list is emptied.
        if (mTaskType == null)
        {
            taskBoardAdapter.SetData(null);
            return;
        }
        bool isOn = mToggleBtn.value;
        List<TaskModel> missionList = null;
        if (taskTypeBoardAdapter.TaskTabType == TaskWin.TaskTabType.Received)
        {
            missionList = TaskService.GetAcceptedMissions(mTaskType.types);
            
        }
        else if (taskTypeBoardAdapter.TaskTabType == TaskWin.TaskTabType.CanReceived)
        {
            missionList = TaskService.GetCanOrUnAcceptMissions(mTaskType.types);
        }
        // A closed row empties the task list and has TaskWin clear its detail pane.
        if (isOn)
        {
            taskBoardAdapter.SetData(missionList);
        }
        else
        {
            taskBoardAdapter.SetData(null);
            NotifyParentWin("ResetTaskContent");
        }
        // The arrows show only when the classify has tasks: the top arrow while the row is open,
        // the bottom arrow while it is closed. For example, three tasks on a closed row show the
        // bottom arrow.
        mTopArrow.gameObject.SetActive(missionList!= null && missionList.Count>0 && isOn);
        mBottomArrow.gameObject.SetActive(missionList != null && missionList.Count > 0 && !isOn);
        // The tween plays forward when the row opens and in reverse when it closes.
        mTween.Play(mToggleBtn.value);
    }
}

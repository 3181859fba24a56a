/*
 * Task-and-team panel built on the shared base. Any change to the global task set checks
 * TaskService.cutToTaskWin; when it is set, toggle id 1 is stored and the first toggle is switched
 * on.
 */
using UnityEngine;

public class MainWin_TaskAndTeam : MainWin_TaskTeamBase
{
	protected override void Awake()
	{
		base.Awake();
		SetService.gTaskModelSet.onDataChangeEvts += OnCuToTaskWinEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gTaskModelSet.onDataChangeEvts -= OnCuToTaskWinEvt;
    }

    protected override void DoClickTask(ButtonModel btn)
    {
        base.DoClickTask(btn);
        // After the base handling, opens the window described by the clicked button's windowParam.
        UIService.OpenWindow(new Intent(null, btn.windowParam));
    }

    void OnCuToTaskWinEvt()
    {
        if(TaskService.cutToTaskWin)
        {
            LevelService.SetLastToggleId(1);
            firstToggle.value = true;
        }
    }
}

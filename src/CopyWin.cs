/*
 * Drives a side panel that shows the copy-and-team view, then switches to the task-and-team view
 * changeDelay seconds after a task finishes. InitTask runs on open: it resets to the copy view and
 * cancels any pending switch. TaskItemAChange schedules ChangeCo through Invoke, and mProtected
 * stops a second finished task from scheduling again until the switch happens. The window also
 * handles the ride button, refusing on maps that forbid riding or while the controlled actor is
 * fighting. The gang button opens the gang main window when the player has a gang, and the gang
 * platform otherwise.
 */
using UnityEngine;

public class CopyWin : WindowModel {
    public GameObject copyAndTeam, taskAndTeam;
    public int cantRideTextId = 250022;
    public int fightingNoticeTextId = 250019;
    public int rideWinId = 9160000;
    public float changeDelay = 2f;
    private bool mProtected = false;

    private void OnSettingClick() { }

    private void ShowRidingView(ButtonModel btn) {
        if (btn == null) return;
        if (!GameService.currMap.is_can_ride)
        {
            string noticeStr = SysDefService.GetTextStrById(cantRideTextId);
            // When the text lookup returns empty, no hint is shown.
            if (string.IsNullOrEmpty(noticeStr)) return;
            UIDefWinService.ShowPopHint(noticeStr, Color.white);
            return;
        }
        int winId = rideWinId;
        bool isBattleState = ZoneService.ctrlledActor.isFighting;
        // The ride window is opened with this window as parent and this object as sender.
        if (!isBattleState) UIService.OpenWindow(new Intent(parentWindow, winId) { senderObject = gameObject });
        else
        {
            var noticeStr = SysDefService.GetTextStrById(fightingNoticeTextId);
            UIDefWinService.ShowPopHint(noticeStr, Color.white);
        }
    }

    private void OnClickBangBtn(ButtonModel btn) {
        if (Singleton<GangService>.instance.GetSelfGangModel() != null) UIDefWinService.OpenGangMain();
        else UIDefWinService.OpenGangPlatform();
    }

    void OnOpen()
    {
        InitTask();
    }
    void TaskItemAChange(TaskModel task)
    {
        if (!mProtected && task.currState == TaskStateModel.TaskState.finished)
        {
            mProtected = true;
            // Invoke finds ChangeCo by its name string, so renaming that method stops the switch
            // without a compile error.
            Invoke("ChangeCo", changeDelay);
        }
    }

    void InitTask()
    {
        mProtected = false;
        // Drops a switch still pending from before a reopen, so it can't flip the view after the
        // reset.
        CancelInvoke("ChangeCo");
        SetGameObjectState(copyAndTeam, true);
        SetGameObjectState(taskAndTeam, false);
    }

    void ChangeCo()
    {
        SetGameObjectState(copyAndTeam, false);
        SetGameObjectState(taskAndTeam, true);
        // Clearing the flag lets a later finished task schedule another switch.
        mProtected = false;
    }
}

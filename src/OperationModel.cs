/*
 * Holds one operation activity built from a server JSON dictionary: its texts, window and sort
 * fields, timeline, extra settings and task list. SetByNet fills the fields, creates or reuses
 * OperationTaskModel entries in the global task set, and then InitExtDic schedules countdown
 * timers when ext asks for them. The state property compares server time with startTime and
 * endTime on every read. When the component is destroyed, its tasks are removed from the global
 * task set.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("Operation", typeof(int), true)]
public class OperationModel : GameMenuItem
{
    public int windowId;
    public string nameStr;
    public string descStr;
    public Dictionary<string, object> extDic;
    public long openTime;
    public long startTime;
    public long endTime;
    public long closeTime;
    public int belongActivity;
    /// <summary>
    /// Each task is also registered in SetService.gOperationTaskModelSet, and OnDestroy removes it
    /// from there.
    /// </summary>
    public List<OperationTaskModel> taskList;

    /// <summary>
    /// Timer that runs until endTime; every restart removes the previous one first, and
    /// CountCompletedEvt clears the field when it ends.
    /// </summary>
    private Realtimer mRealTime;
    #region inherit from UnityEngine.MonoBehaviour

    private void OnDestroy()
    {
        if (taskList != null)
        {
            // Null entries are skipped, and the set is notified once after all removals.
            for (int i = 0, count = taskList.Count; i < count; i++)
            {
                OperationTaskModel model = taskList[i];
                if (model != null)
                    SetService.gOperationTaskModelSet.RemoveModel(model.cfgId);
            }
            SetService.gOperationTaskModelSet.NotifyDataChange();
        }
    }

    #endregion

    public OperationState state
    {
        get
        {
            // Before startTime the activity is unStart, from startTime to endTime inclusive it is
            // underway, and after endTime it is finish. For example, with startTime 200 and
            // endTime 300, a server time of 250 gives underway and 301 gives finish.
            if (TimerService.TransferNowToServTime() < startTime)
            {
                return OperationState.unStart;
            }
            else if (TimerService.TransferNowToServTime() >= startTime && TimerService.TransferNowToServTime() <= endTime)
                return OperationState.underway;
            else if (TimerService.TransferNowToServTime() > endTime)
                return OperationState.finish;

            return OperationState.underway;
        }
    }

    public void SetByNet(Dictionary<string, object> jsonDic)
    {
        // A null dictionary leaves the model unchanged and sends no notification.
        if (jsonDic == null)
        {
            return;
        }

        // Every key is optional; a missing key keeps that field's previous value.
        if (jsonDic.ContainsKey("name"))
        {
            nameStr = jsonDic["name"].ToString();
        }
        if (jsonDic.ContainsKey("desc"))
        {
            descStr = jsonDic["desc"].ToString();
        }
        if (jsonDic.ContainsKey("classify")) 
        {
			windowId = MathHelper.TransStrToInt(jsonDic["classify"].ToString());
		}
        if (jsonDic.ContainsKey("sub_classify"))
        {
            parentClassify = MathHelper.TransStrToInt(jsonDic["sub_classify"].ToString());
        }
        if (jsonDic.ContainsKey("belong_activity"))
        {
            belongActivity = MathHelper.TransStrToInt(jsonDic["belong_activity"].ToString());
        }
        if (jsonDic.ContainsKey("sort"))
        {
            sortWeight = MathHelper.TransStrToInt(jsonDic["sort"].ToString());
        }
        if (jsonDic.ContainsKey("client_type"))
        {
            cmdType = MathHelper.TransStrToInt(jsonDic["client_type"].ToString());
        }
        if (jsonDic.ContainsKey("ext"))
        {
            // If ext is not a dictionary, extDic becomes null and InitExtDic sets no timers.
            extDic = jsonDic["ext"] as Dictionary<string, object>;
        }
        if (jsonDic.ContainsKey("time_list"))
        {
            // time_list is split on ';' in the order open, start, end, close, and missing entries
            // become 0. For example, "100;200;300" gives openTime 100, startTime 200, endTime 300
            // and closeTime 0.
            List<int> timelist = MathHelper.ParseNumList(jsonDic["time_list"].ToString(), ';');
            openTime = timelist.Count > 0 ? timelist[0] : 0;
            startTime = timelist.Count > 1 ? timelist[1] : 0;
            endTime = timelist.Count > 2 ? timelist[2] : 0;
            closeTime = timelist.Count > 3 ? timelist[3] : 0;
        }
        if (jsonDic.ContainsKey("data_list"))
        {
            List<object> jsonList = jsonDic["data_list"] as List<object>;
            if (jsonList != null)
            {
                // The same list object is reused and cleared, so tasks left out of data_list drop
                // out of this list but stay in the global task set.
                if (taskList == null)
                {
                    taskList = new List<OperationTaskModel>();
                }
                taskList.Clear();
                for (int i = 0, max = jsonList.Count; i < max; i++)
                {
                    Dictionary<string, object> taskDic = jsonList[i] as Dictionary<string, object>;
                    if (taskDic.ContainsKey("id"))
                    {
                        // The parsed id is passed as both arguments; entries without an id key are
                        // skipped.
                        OperationTaskModel taskModel = SetService.FindElseCreateOperationTaskModel(MathHelper.TransStrToInt(taskDic["id"].ToString()), MathHelper.TransStrToInt(taskDic["id"].ToString()));
                        taskModel.SetByConfig(jsonList[i]);
                        taskModel.parent = this;
                        taskList.Add(taskModel);
                    }
                }
            }
        }
        // Timers are set up only after time_list and ext are parsed, because InitExtDic reads
        // both.
        InitExtDic();
        NotifyDatumChange();
    }

    private void InitExtDic()
    {
        if (extDic != null)
        {
            // Timers are started only when ext has a countDown entry.
            if (extDic.ContainsKey("countDown"))
            {
                // Before the start, any timer bound to CountDownEvt is removed and a new one runs
                // until startTime; CountDownEvt then sets the end timer.
                if (startTime > TimerService.TransferNowToServTime())
                {
                    TimerService.RemoveRealtimer(CountDownEvt);
                    TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(startTime), null, CountDownEvt);
                }
                // Inside the window, mRealTime is restarted to run until endTime, with countDown's
                // int value as the last argument.
                if (startTime <= TimerService.TransferNowToServTime() && endTime >= TimerService.TransferNowToServTime())
                {
                    if (mRealTime != null)
                    {
                        TimerService.RemoveRealtimer(mRealTime);
                    }
                    mRealTime = TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(endTime), null, CountCompletedEvt, MathHelper.TransStrToInt(extDic["countDown"].ToString()));
                }
            }
        }    
    }

    private void CountDownEvt(Realtimer rt)
    {
        // Runs when the start countdown ends; the end timer is set only if server time is then
        // inside the start–end window.
        if (startTime <= TimerService.TransferNowToServTime() && endTime >= TimerService.TransferNowToServTime())
        {
            if (mRealTime != null)
            {
                TimerService.RemoveRealtimer(mRealTime);
            }
            mRealTime = TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(endTime), null, CountCompletedEvt, MathHelper.TransStrToInt(extDic["countDown"].ToString()));
        }
    }

    private void CountCompletedEvt(Realtimer rt)
    {
        mRealTime = null;
    }
}

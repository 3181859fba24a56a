/*
 * Feeds a message log into a scrolling list, capped at maxCount rows and filtered by channel, and
 * adds new messages live through the log's append event. The log is the liteDatum:
 * DoLiteDatumChanged moves the subscription from the old log to the new one, and OnDestroy removes
 * it. OnOrganizeData builds the full list from the newest messages, while AppendMsg adds one row
 * and destroys the oldest views beyond the cap. When the content overflows vertically the list is
 * pinned to the bottom, otherwise to the top.
 */
using System.Collections.Generic;

public class ChatMessageAdapter : InsertListAdapter
{
    public bool ignoreSender;
    public int maxCount = 30;
    protected MessageLogModel mLog;
    /// <summary>
    /// Channel ids used by GetLogs and by OnAppendMessage; null lets every appended message
    /// through.
    /// </summary>
    protected List<int> mChannelFilters;
    /// <summary>
    /// Shared empty list assigned when there is no log, so no list is allocated per refresh.
    /// </summary>
    private static List<LiteModelBase> nullList = new List<LiteModelBase>();
    /// <summary>
    /// Set by DoEnable and read by UpdatePos to choose bottom or top.
    /// </summary>
    protected bool mIsDown;

    protected override void OnDestroy()
    {
        base.OnDestroy();
        this.DebindMsgLogEvt(this.mLog);
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        // Content that fits without vertical scrolling anchors to the top; overflow, or a missing
        // scroll view or panel, anchors to the bottom.
        if (this.listViewModel != null && this.listViewModel.mScrollView != null && (this.listViewModel.mScrollView.panel != null && !this.listViewModel.mScrollView.shouldMoveVertically))
        {
            this.mIsDown = false;
            this.MoveToTop();
        }
        else
        {
            this.mIsDown = true;
            this.MoveToPos(ScrollViewPos.down);
        }
    }

    private void UpdatePos()
    {
        this.MoveToPos(!this.mIsDown ? ScrollViewPos.up : ScrollViewPos.down);
    }

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {
        base.DoLiteDatumChanged(oldLiteDatum);
        // Unsubscribing from the previous log first keeps a log switch from delivering messages of
        // both logs.
        this.DebindMsgLogEvt(oldLiteDatum as MessageLogModel);
        this.mLog = this.liteDatum as MessageLogModel;
        this.BindMsgLogEvt(this.mLog);
    }

    protected virtual void DebindMsgLogEvt(MessageLogModel log)
    {
        if (log == null)
            return;
        // Removal with a new delegate works because delegates compare equal by target and method.
        log.onAppendMessageEvts -= new System.Action<MessageModel>(this.OnAppendMessage);
    }

    protected virtual void BindMsgLogEvt(MessageLogModel log)
    {
        if (log == null)
            return;
        log.onAppendMessageEvts += new System.Action<MessageModel>(this.OnAppendMessage);
    }

    private void OnAppendMessage(MessageModel mm)
    {
        if (mm == null)
            return;
        // Appended messages whose channel is in the filter list are skipped.
        if (this.mChannelFilters == null || !this.mChannelFilters.Contains(mm.channel))
            this.AppendMsg(mm);
    }

    protected virtual void AppendMsg(MessageModel msg)
    {
        if (this.listViewModel == null)
            return;
        this.AppendLiteData((LiteModelBase) msg);
        bool flag;
        // Overflow is read after the new row is added, so the message that causes overflow also
        // pins the list to the bottom.
        if (this.listViewModel != null && this.listViewModel.mScrollView != null && this.listViewModel.mScrollView.panel != null)
            flag = this.listViewModel.mScrollView.shouldMoveVertically;
        else
            flag = false;

        // Example: maxCount 30, a log of 45 and 31 views gives keptRows 30, so one view is
        // destroyed.
        int keptRows = UnityEngine.Mathf.Min(this.maxCount, this.mLog.log.Count);

        int index = 0;
        // viewCount is read once before the loop, and index 0 is destroyed each pass, so the
        // oldest rows go first.
        for (int viewCount = this.listViewModel.viewCount; index < viewCount - keptRows; ++index)
        {
            this.listViewModel.DestroyVM(this.listViewModel.GetVM(0));
        }

        if (flag) {
            this.MoveToPos(ScrollViewPos.down);
        } else {
            this.MoveToPos(ScrollViewPos.free);
        }
    }

    protected override void OnOrganizeData()
    {
        if (this.mLog == null)
        {
            this.liteData = (List<LiteModelBase>) ChatMessageAdapter.nullList;
        }
        else
        {
            List<MessageModel> messageModelList = this.mLog.GetLogs(this.mChannelFilters);
            // Keeps only the newest maxCount entries: 45 messages with a cap of 30 drops the first
            // 15.
            if(0 < messageModelList.Count - this.maxCount)
                messageModelList.RemoveRange(0, messageModelList.Count - this.maxCount);
            this.liteData = messageModelList.ConvertAll<LiteModelBase>((System.Converter<MessageModel, LiteModelBase>) (x => (LiteModelBase) x));
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        if (this.listViewModel != null)
        {
            // A grid takes precedence over a table when both exist.
            if (this.listViewModel.GetGrid != null)
                this.listViewModel.GetGrid.Reposition();
            else if (this.listViewModel.GetTable != null)
                this.listViewModel.GetTable.Reposition();
        }

        if (this.listViewModel != null && this.listViewModel.mScrollView != null && (this.listViewModel.mScrollView.panel != null && this.listViewModel.mScrollView.shouldMoveVertically))
        {
            this.MoveToPos(ScrollViewPos.down);
        }
        else
        {
            this.MoveToTop();
        }
    }

    public void SetChatChannelFilter(List<int> value)
    {
        // Stores the filter and then calls Refresh.
        this.mChannelFilters = value;
        this.Refresh();
    }

    public static void ClearUnvalidRef()
    {
        
    }
}

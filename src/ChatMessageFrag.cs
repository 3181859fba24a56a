/*
 * Chat message panel that points a ChatMessageAdapter2nd at one message log, chosen either by chat
 * tab or by group uid with channel. UpdateByChatTab and UpdateByGroup are exclusive modes: each
 * resets the other mode's fields, clears the adapter's views and assigns a new log as liteDatum,
 * and each returns early when its key is unchanged. Awake applies the serialized values through
 * these methods and subscribes to ban events, which refresh the adapter; DoOnDestroy unsubscribes.
 * Resize waits one frame before adjusting the scroll position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class ChatMessageFrag : FragmentModel {
    [SerializeField]
    private ChatMessageAdapter2nd adapter;
    [SerializeField]
    private int chatTabItemId;
    [SerializeField]
    private int channelGroupId;
    [SerializeField]
    private string groupUid;
    [SerializeField]
    private bool isPrivateGroup;
    [SerializeField]
    private int groupChatChannelId;
    [SerializeField]
    private UIScrollView scrollView;

    protected override void Awake() {
        base.Awake();
        // A player ban refreshes the adapter through UpdateAdapter.
        ChatService.onBanPlayerEvt += new Action(this.UpdateAdapter);
        if (!string.IsNullOrEmpty(this.groupUid)) {
            string groupUid = this.groupUid;
            // Resets the uid so UpdateByGroup's same-value early return does not skip the
            // initial bind.
            this.groupUid = (string) null;
            this.UpdateByGroup(groupUid, this.isPrivateGroup, this.channelGroupId);
        } else {
            int chatTabItemId = this.chatTabItemId;
            // Same reset for the tab mode: -1 differs from the saved id, so UpdateByChatTab does
            // not return early.
            this.chatTabItemId = -1;
            this.UpdateByChatTab(chatTabItemId);
        }
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();
        ChatService.onBanPlayerEvt -= new Action(this.UpdateAdapter);
    }

    private void OnClickGotoBottomBtn() {
        this.adapter.Refresh();
    }

    public void Resize() {
        base.StartCoroutine(this.ResetOffset());
    }

    private IEnumerator ResetOffset() {
        // Height is taken before yielding one frame so the layout can settle; the scroll view is
        // reset only when the widget grew.
        int height = this.widget.height;
        yield return null;
        if (this.widget.height > height)
            this.scrollView.ResetPosition();
        if (this.adapter != null) {
            this.adapter.MoveToPos(ScrollViewPos.free, false);
        }
    }

    public void UpdateByChatTab(int value) {
        if (this.chatTabItemId == value)
            return;
        this.chatTabItemId = value;
        this.groupUid = (string) null;
        this.isPrivateGroup = false;
        // -1 marks that no group channel is selected.
        this.groupChatChannelId = -1;
        if (!((UnityEngine.Object)this.adapter != (UnityEngine.Object)null))
            return ;
        // A tab id of zero or less selects the main-window log; a positive id selects that tab's
        // log.
        if (this.chatTabItemId <= 0) {
            this.adapter.ClearViews();
            this.adapter.liteDatum = (LiteModelBase)ChatService.GetMessageLogByMainWin();
        } else {
            this.adapter.ClearViews();
            this.adapter.liteDatum = (LiteModelBase)ChatService.GetMessageLogByChatTab(value);
        }
    }

    public void UpdateByGroup(string guid, bool isprivate, int channelId) {
        // All three values must match to skip; string.Equals also treats two null uids as equal.
        if (string.Equals(this.groupUid, guid) && this.isPrivateGroup == isprivate && this.groupChatChannelId == channelId)
            return;
        // -1 clears the tab mode, so a later UpdateByChatTab with any other id rebinds.
        this.chatTabItemId = -1;
        this.groupUid = guid;
        this.isPrivateGroup = isprivate;
        this.groupChatChannelId = channelId;
        if ((UnityEngine.Object)this.adapter != (UnityEngine.Object)null) {
            this.adapter.ClearViews();
            this.adapter.liteDatum = (LiteModelBase)ChatService.GetMessageLogFromPlayerUid(this.groupUid, this.groupChatChannelId);
        }
    }

    public void UpdateFilter(List<int> filter) {
        if (!((UnityEngine.Object)this.adapter != (UnityEngine.Object)null))
            return;
        this.adapter.SetChatChannelFilter(filter);
    }

    private void UpdateAdapter() {
        if (!((UnityEngine.Object)this.adapter != (UnityEngine.Object)null))
            return;
        this.adapter.Refresh();
    }

}

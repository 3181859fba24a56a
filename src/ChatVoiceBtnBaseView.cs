/*
 * Base for push-to-talk voice buttons. StartRecord checks that the channel can send, stores the
 * start time, opens the voice status window and starts capture; StopRecord closes the window and
 * then cancels or sends. While a status window exists, global drag events switch it between
 * recording and cancel states depending on whether the touch is still over this button. A
 * recording is sent only when released over the button after more than minValidTime seconds,
 * otherwise it is cancelled. SetChannel supplies the channel and group uid used for sending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChatVoiceBtnBaseView : UIViewModelBase
{
    [SerializeField]
    protected int chatChannel;
    [SerializeField]
    protected string groupUid;
    /// <summary>
    /// Seconds of unscaled time a recording must exceed to be sent.
    /// </summary>
    [SerializeField]
    private float minValidTime = 1f;
    private ChatChannelModel mChannel;
    private float mStartRecordTime;
    private WindowModel mWin;
    private VoiceStatusWin mVoiceStatusWin;
    /// <summary>
    /// Keeps StopRecord to one run per successful StartRecord.
    /// </summary>
    private bool mRecording;

    protected override void Awake()
    {
        base.Awake();
        UICamera.onDrag += new UICamera.VectorDelegate(this.OnDragEvt);
    }

    protected override void OnDestroy()
    {
        UICamera.onDrag -= new UICamera.VectorDelegate(this.OnDragEvt);
        base.OnDestroy();
    }

    private void OpenVoiceStatusWin()
    {
        this.mWin = UIService.OpenWindow(new Intent((string) null, 9130004));
        if(this.mWin == null) {
            return;
        }
        this.mVoiceStatusWin = this.mWin.GetComponent<VoiceStatusWin>();
        if(this.mVoiceStatusWin != null)
        {
            this.mVoiceStatusWin.TouchRecordVoiceBtn();
        }
    }

    private bool IsTouchedMyself()
    {
        // True only when the current touch is over this button's own GameObject.
        if (UICamera.currentTouch != null && UICamera.currentTouch.current == this.gameObject)
            return true;
        return false;
    }

    private void OnDragEvt(GameObject draged, Vector2 delta)
    {
        if (this.mVoiceStatusWin == null)
            return;
        if (!this.IsTouchedMyself())
        {
            this.mVoiceStatusWin.LeaveRecordVoiceBtn();
        }
        else
        {
            this.mVoiceStatusWin.TouchRecordVoiceBtn();
        }
    }

    protected bool StartRecord()
    {
        // A null channel does not block recording; only a channel that reports it cannot send
        // does.
        if (this.mChannel != null && !this.mChannel.canSendMessage)
        {
            this.mRecording = false;
            return false;
        }
        this.mRecording = true;
        // Unscaled time keeps the duration check independent of the time scale.
        this.mStartRecordTime = Time.unscaledTime;
        this.OpenVoiceStatusWin();
        this.mVoiceStatusWin.TouchRecordVoiceBtn();
        ChatService.StartRecord();
        return true;
    }

    protected void StopRecord()
    {
        if (!this.mRecording)
        {
            return;
        }
        this.mRecording = false;

        if (this.mVoiceStatusWin != null)
            this.mVoiceStatusWin.StopRecordVoice();

        var touched = this.IsTouchedMyself();
        // Releasing away from the button cancels the recording.
        if (!touched)
        {
            ChatService.CancelRecord();
            return;
        }

        // Example: start at 10.0 and release at 10.8 with a minimum of 1 gives 0.8, so the
        // recording is cancelled with the too-short hint.
        bool flag = Time.unscaledTime - this.mStartRecordTime > this.minValidTime;
        if (!flag)
        {
            ChatService.CancelRecord();
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.voiceToShort);
            return;
        }
        ChatService.StopRecord(this.chatChannel, this.groupUid, (System.Action<int, List<string>>)((errno, args) =>
        {
            if (errno == 0)
            {
                // Unity's overloaded null check skips the notify when this view was destroyed
                // before the callback ran.
                if (this == null)
                    return;
                this.NotifyFragment("DoSended");
            }
        }));
        if (this.mChannel == null)
            return;
        // Sended runs right after the send request, without waiting for the callback's result.
        this.mChannel.Sended();
    }

    public void SetChannel(int c, string uid)
    {
        this.chatChannel = c;
        this.groupUid = uid;
        this.mChannel = ChatService.GetChatChannel(chatChannel);
    }
}

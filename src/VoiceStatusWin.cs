/// <summary>
/// Recording indicator window with three states: onrecording shows Recording, leaverecording shows
/// CancelRecord, and none hides both. The public methods map touch and drag changes from voice
/// buttons onto these states, and StopRecordVoice also closes the window.
/// </summary>
public class VoiceStatusWin : WindowModel
{
    public UnityEngine.GameObject Recording;
    public UnityEngine.GameObject CancelRecord;
    private VoiceStatusWin.Status mStatus;

    private void UpdateStatus(VoiceStatusWin.Status status)
    {
        // An unchanged status skips toggling the objects.
        if (this.mStatus == status)
            return;
        this.mStatus = status;
        switch (this.mStatus)
        {
            case VoiceStatusWin.Status.onrecording:
                this.CancelRecord.SetActive(false);
                this.Recording.SetActive(true);
                break;
            case VoiceStatusWin.Status.leaverecording:
                this.CancelRecord.SetActive(true);
                this.Recording.SetActive(false);
                break;
            case VoiceStatusWin.Status.none:
                this.CancelRecord.SetActive(false);
                this.Recording.SetActive(false);
                break;
        }
    }

    public void TouchRecordVoiceBtn()
    {
        this.UpdateStatus(VoiceStatusWin.Status.onrecording);
    }

    public void LeaveRecordVoiceBtn()
    {
        this.UpdateStatus(VoiceStatusWin.Status.leaverecording);
    }

    public void StopRecordVoice()
    {
        // Both indicators are hidden before the window closes.
        this.UpdateStatus(VoiceStatusWin.Status.none);
        this.CloseSelf();
    }

    private enum Status
    {
        none,
        onrecording,
        leaverecording,
    }
}

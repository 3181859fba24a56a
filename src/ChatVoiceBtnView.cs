/// <summary>
/// Records while the button is held: pressing starts, and releasing or disabling the button stops
/// any recording in progress.
/// </summary>
public class ChatVoiceBtnView : ChatVoiceBtnBaseView
{
    private void OnPress(bool press)
    {
        if (press)
        {
            this.StartRecord();
        }
        else
        {
            this.StopRecord();
        }
    }

    private void OnDisable()
    {
        this.StopRecord();
    }
}

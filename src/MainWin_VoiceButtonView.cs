/// <summary>
/// Main-window voice button that tells a tap from a hold. A press schedules BeginRecord after
/// checkTime seconds; releasing before that sends ClickVoiceBtn to the parent, and releasing after
/// recording started stops and sends it. The channel comes from a ChatVoiceMenuModel, initially
/// looked up by initVoiceId and applied in DoUpdateView. Disabling the button while recording stops
/// the recording.
/// </summary>
public class MainWin_VoiceButtonView : ChatVoiceBtnBaseView
{
    public int initVoiceId = 1;
    public float checkTime = 0.15f;
    public UIButton myButton;
    private ChatVoiceMenuModel myModel;
    private MainWin_VoiceButtonView.MyState myState;

    protected override void Awake()
    {
        base.Awake();
        this.liteDatum = (LiteModelBase)ChatService.GetVoiceMenuModel(this.initVoiceId);
    }

    private void OnDisable()
    {
        if (this.myState != MainWin_VoiceButtonView.MyState.Pressed)
            return;
        this.StopRecord();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        this.myModel = this.liteDatumAs<ChatVoiceMenuModel>();
        if (this.myModel == null)
            return;
        this.SetChannel(this.myModel.sendChannel, this.groupUid);
        this.SetButtonSprite(this.myButton, this.myModel.icon);
    }

    private void OnPress(bool press)
    {
        if (press)
        {
            this.myState = MainWin_VoiceButtonView.MyState.Clicked;
            // Cancels a BeginRecord still pending from an earlier press.
            this.CancelInvoke();
            this.Invoke("BeginRecord", this.checkTime);
        }
        else
        {
            this.CancelInvoke();
            switch (this.myState)
            {
                case MainWin_VoiceButtonView.MyState.Clicked:
                    this.NotifyParent("ClickVoiceBtn");
                    break;
                case MainWin_VoiceButtonView.MyState.Pressed:
                    this.StopRecord();
                    break;
            }
            this.myState = MainWin_VoiceButtonView.MyState.nil;
        }
    }

    private void BeginRecord()
    {
        if (this.StartRecord())
            this.myState = MainWin_VoiceButtonView.MyState.Pressed;
        else
            this.myState = MainWin_VoiceButtonView.MyState.nil;
    }

    private enum MyState
    {
        nil,
        Clicked,
        Pressed,
    }
}

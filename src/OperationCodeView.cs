/// <summary>
/// Binds to the shared operation code model on Start; while that model is cooling down, it runs a
/// countdown on countDownLab from the model's timer. SetComponentState then shows either the
/// countdown label or the get-code label, and disables the get-code button during the cooldown.
/// </summary>
public class OperationCodeView : UIViewModelBase
{
    public LabelModel countDownLab;
    public LabelModel getCodeLab;
    public ButtonModel getCodeBtn;
    public UIInput phoneNumberInput;
    public UIInput codeInput;

    private Realtimer mRealTimer;

    protected override void Start()
    {
        base.Start();

        // The datum is taken from OperationService only after base.Start has run.
        datum = OperationService.operationCodeModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var model = datumAs<OperationCodeModel>();
        if (model == null)
        {
            return;
        }

        // When cooling without a timer, no countdown starts, but the components still switch to
        // the cooling layout.
        if (model.cool)
        {
            if (model.realTimer != null)
            {
                CountDown(countDownLab, model.realTimer.currCount, CountDownCompletedEvt);
            }
        }

        SetComponentState(model.cool);
    }

    void CountDownCompletedEvt(Realtimer rt)
    {
    }

    void OnClickGetCodeBtn()
    {
    }

    void OnClickBindBtn()
    {
    }

    void SetComponentState(bool cool)
    {
        SetGameObjectState(countDownLab, cool);
        SetGameObjectState(getCodeLab, !cool);

        // The button is enabled only while not cooling, matching the get-code label's visibility.
        SetButtonState(getCodeBtn, !cool);
    }
}

/*
 * Text input dialog that shows the intent's "message"; getResult returns the typed text, or an
 * empty string when no input is assigned.
 */
using UnityEngine;

public class CommonStringInputWin : WindowModel
{
    public LabelModel mDescLab;
    public UIInput mInput;

    public string getResult
    {
        get { return (mInput != null) ? mInput.value : string.Empty; }
    }

    private void OnOpen()
    {
        string msg = intent.GetValue<string>("message", string.Empty);

        SetLabelData(mDescLab, msg);
    }
}

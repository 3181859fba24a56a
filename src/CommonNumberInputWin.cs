/*
 * Number input dialog set up from the intent's "message", "min", "max" and "value" keys.
 */
using UnityEngine;

public class CommonNumberInputWin : WindowModel
{
    public LabelModel mDescLab;
    public NumberInputView mInput;

    /// <summary>
    /// Current input value, or 0 when no input view is assigned.
    /// </summary>
    public long getResult
    {
        get { return (mInput != null) ? mInput.curr : 0; }
    }

    private void OnOpen()
    {
        string msg = intent.GetValue<string>("message", string.Empty);
        // Absent keys fall back to a range of 0 to 9999999 starting at 0.
        int min = intent.GetValue<int>("min", 0);
        int max = intent.GetValue<int>("max", 9999999);
		int value = intent.GetValue<int>("value", 0);

        if (mInput != null)
        {
            mInput.SetValue(value,min,max);
        }
        SetLabelData(mDescLab, msg);
    }
}

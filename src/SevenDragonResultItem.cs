/*
 * Shows one seven-dragon result row: a tip label plus yesterday's and today's values, each
 * formatted by MyMethod from the row's templates.
 */
using UnityEngine;

public class SevenDragonResultItem : UIViewModelBase
{
    public LabelModel TipsLabel;

    public LabelModel YesterDayGoldLabel;

    public LabelModel TodyGoldLabel;
    
    /// <summary>
    /// A numeric string picks col1 when it is zero or below and col2 when it is positive. For
    /// example, "5" goes into col2, and "0" or "-3" into col1. An empty template leaves the label
    /// unchanged. Text that is not a number is formatted into col1 as it is, and a null or empty
    /// string uses text 292006.
    /// </summary>
    private void MyMethod(PlayerGangSevenDragonModel model,LabelModel modelxx,string str)
    {
        int num = 0;

        string text = string.Empty;

        if (int.TryParse(str, out num))
        {
            text = num <= 0 ? model.col1 : model.col2;
            if (!string.IsNullOrEmpty(text))
            {
                modelxx.SetTextByStr(string.Format(text, num));
            }
        }
        else
        {
            if (string.IsNullOrEmpty(str))
            {
                SetLabelData(modelxx, 292006);
            }
            else 
            {
                modelxx.SetTextByStr(string.Format(model.col1, str));
            }
        }

    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangSevenDragonModel model = datumAs<PlayerGangSevenDragonModel>();
        if (model != null)
        {
            TipsLabel.SetText(model.nameId);
            MyMethod(model, YesterDayGoldLabel, model.YesterDayData);

            MyMethod(model, TodyGoldLabel, model.TodayData);

        }
    }
}

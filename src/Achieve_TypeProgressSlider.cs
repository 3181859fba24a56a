/*
 * Fills a progress bar, a progress label and optionally a name. The source is an achievement, an
 * achievement type (resolved to its main-menu type) or raw numbers passed to SetValue.
 */
using UnityEngine;
public class Achieve_TypeProgressSlider : UIViewModelBase 
{
    public UISlider mySlider;
    public LabelModel myProgress;
    public LabelModel myName;
    public bool myNameOnlyText;
	protected override void DoUpdateView()
    {
        base.DoUpdateView();
        AchievementModel m = datum as AchievementModel;
        if (m != null)
        {
            mySlider.value = m.GetProgressValue();
            myProgress.SetTextByStr(m.GetProgressDesc());
        }
        // A datum can match only one of the two casts, so at most one branch fills the slider.
        AchievementTypeModel type = datum as AchievementTypeModel;
        if(type!=null)
        {
            // A sub-type shows its parent main menu's progress; if the parent is not an
            // AchievementTypeModel, nothing further is updated.
            type = type.isMainMenu ? type : type.parentMenu as AchievementTypeModel;
            if(type!=null)
            {
                mySlider.value = type.GetValue();
                myProgress.SetTextByStr(type.GetProgressNumber());
                // When true, the name is shown as resolved final text (empty if missing) instead
                // of by text id.
                if (myNameOnlyText)
                {
                    SetLabelData(myName, type.nameText != null ? type.nameText.finalText : string.Empty);
                }
                else
                {
                    SetLabelData(myName, type.nameId);
                }
            }
        }
    }

    /// <summary>
    /// Example: cur 3, max 4 shows "3/4" and sets the slider to 0.75; max 0 sets it to 0 instead of
    /// dividing.
    /// </summary>
    public void SetValue(int cur, int max)
    {
        myProgress.SetTextByStr(cur.ToString() + "/" + max.ToString());
        mySlider.value = max != 0 ? (float)cur / (float)max : 0;
    }
}

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One achievement row: award preview, title, description and hardness stars. It shows either a
/// progress slider or the reached time, and sets the visibility of the award button and state
/// labels. Clicking the award button notifies the enclosing fragment.
/// </summary>
public class AchievementInfoItem : UIViewModelBase 
{
    public LabelModel awardNum;
    public LabelModel title;
    public LabelModel des;
    public LabelModel gettingLab;
    public LabelModel achieverLab;
    public LabelModel achieverNameLab;

    public UISprite alreadyGetIcon;
    public ButtonModel awardBtn;
    public UIGrid myGrid;
    public GameObject progress;
    public GameObject reached;
    public LabelModel myReachedTime;
    public Achieve_TypeProgressSlider slider;
    public Achieve_AwardItem awardItem;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        AchievementModel data = datumAs<AchievementModel>();
        // Passed before the null check, so the button also receives a null datum.
        awardBtn.SetAPIViewDatum(data);
        if (data != null)
        {
            // Only the first award is previewed, with its count in awardNum.
            if(data.AwardList!=null&&data.AwardList.Count>0)
            {
                awardItem.datum = data.AwardList[0].item;
                SetLabelData(awardNum, data.AwardList != null ? data.AwardList[0].itemCount.ToString() : string.Empty);
            }
            
            title.SetText(data.nameId);
            des.SetText( data.descId);
            SetGameObjectState(alreadyGetIcon, data.CheckIsGetAward());
            // For parent_classify 5, the award can only be claimed by the player who is the
            // achiever.
            if (data.parent_classify == 5)
            {
                SetGameObjectState(awardBtn, data.CheckReached() && !data.CheckIsGetAward() && data.isSelfAchiever);
            }
            else
            {
                SetGameObjectState(awardBtn, data.CheckReached() && !data.CheckIsGetAward());
            }
            // Shown for parent_classify 5 when someone else reached it, with the achiever's name
            // filled in below.
            SetGameObjectState(achieverLab, data.parent_classify == 5 && data.CheckReached() && !data.isSelfAchiever);
            SetGameObjectState(gettingLab, !data.CheckReached());
            SetLabelData(achieverNameLab, new List<object>() { data.AchieverName});

            // Progress and reached panels are mutually exclusive; the slider is fed only while
            // unreached, and the time only once reached.
            progress.SetActive(!data.CheckReached());
            reached.SetActive(data.CheckReached());
            if (!data.CheckReached())
            {
                slider.datum = data;
            }
            else
            {
                // Example format output: 2020/01/05 9:03:07, with the hour not zero-padded.
                SetLabelData(myReachedTime, new List<object>() { data.reachedTime_DateTime.ToString("yyyy/MM/dd H:mm:ss") });
            }

            // Shows the first achieve_hardness grid children as stars. Example: hardness 3 with 5
            // children shows indices 0–2 and hides 3–4. Reposition then lays out only the active
            // ones.
            for (int i = 0, length = myGrid.transform.childCount; i < length; i++)
            {
                myGrid.transform.GetChild(i).gameObject.SetActive(i < data.achieve_hardness);
            }

            myGrid.Reposition();
        }

    }

    /// <summary>
    /// Does nothing if the datum is not an achievement; otherwise the fragment handles the claim
    /// under the "ClickAwardBtn" key.
    /// </summary>
    public void ClickAwardBtn()
    {
        Debug.Log("click");
        AchievementModel model = datumAs<AchievementModel>();
        if (model != null)
        {
            NotifyFragment("ClickAwardBtn", model);
        }
    }
}

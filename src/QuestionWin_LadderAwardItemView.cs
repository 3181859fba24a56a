/*
 * Shows one reward tier of the quiz ladder: its name and icon, plus either progress toward the
 * required number of right answers or a finished mark once that number is reached. Clicking shows
 * item tips when the tier has an award item.
 */
using System.Collections.Generic;
using UnityEngine;
 


public class QuestionWin_LadderAwardItemView : UIViewModelBase {
 

    public UISprite award_Icon;
    public UISprite finish_Icon;
    public LabelModel name_Lab;//文本
    public LabelModel count_Lab;
    public LabelModel desc_Lab;

    protected override void DoUpdateView(){
        
        base.DoUpdateView();
        SimpleQuestionAwardModel awardModel = datumAs<SimpleQuestionAwardModel>();
        if(awardModel == null){
            return;
        }
        // The first award item's name and icon take priority; without one, the tier's own nameId
        // and icon are used.
        if(awardModel != null && awardModel.mAwardItems != null && awardModel.mAwardItems.Count > 0 
            && awardModel.mAwardItems[0].item!=null){
            SetLabelData(name_Lab ,awardModel.mAwardItems[0].item.nameId);
            SetSprite(award_Icon , awardModel.mAwardItems[0].item.icon);
        }else{
            SetLabelData(name_Lab , awardModel.nameId); 
            SetSprite(award_Icon , awardModel.icon);                     
        }

        SetLabelData(count_Lab,new List<object>{awardModel.curRightCount,awardModel.total_count});
        // With 3 right answers out of 5, the count label shows and the finish icon hides; at 5 or
        // more the two swap.
        SetGameObjectState(count_Lab,awardModel.curRightCount < awardModel.total_count); 
        SetGameObjectState(finish_Icon , awardModel.curRightCount >= awardModel.total_count);

        SetLabelData(desc_Lab ,awardModel.descId);
    }

    protected override void OnClick(){
        base.OnClick();
        SimpleQuestionAwardModel awardModel = datumAs<SimpleQuestionAwardModel>();
        // Tiers without an award item do nothing on click.
        if(awardModel != null && awardModel.mAwardItems != null && awardModel.mAwardItems.Count > 0 && awardModel.mAwardItems[0].item!=null){
            UIDefWinService.ShowTips(awardModel.mAwardItems[0].item, false, false); 
        }        
    }

}

/*
 * Renders one answer option of the multi-question quiz and submits it on click. The option label
 * is picked from titleList by the item's memId, and the result icons follow answerState. Once the
 * question is answered, or if the player may not answer, the toggle stops accepting clicks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
 
 
 


public class QuestionWin_AnwserItem : ListItemView{


    public LabelModel contentLab; // 答案内容
    public LabelModel selLab; // 选中按钮上的内容
    public ToggleModel toggle;
    public List<int> titleList;
 
    public UISprite errorSprite;
    public UISprite rightSprite;

    protected override void DoUpdateView(){
        base.DoUpdateView();
        QuestionAnswerModel answerModel = liteDatumAs<QuestionAnswerModel>();
       
 
        if(answerModel!=null){
            if(titleList!=null){
                // memId picks the option label: an index past the end falls back to the first
                // label, and an empty list sets neither label.
                if(memId < titleList.Count){
                    SetLabelData(contentLab,answerModel.contentTxt != null ? answerModel.contentTxt : string.Empty);
                    SetLabelData(selLab,titleList[memId]); 
                }else if(titleList.Count > 0){
                    SetLabelData(contentLab,answerModel.contentTxt != null ? answerModel.contentTxt : string.Empty);
                    SetLabelData(selLab,titleList[0]); 
                }
            }else{
                SetLabelData(contentLab,string.Empty);
            }            
 
            // An option marked wrong that the player did not pick becomes fully transparent; every
            // other option stays opaque.
            widget.alpha = (answerModel.answerState == ShowAnswerSate.error&&!answerModel.isSelected)? 0 : 1;
            if(answerModel.isAnswer){ 
                toggle.toggle.optionCanBeNone = true;                 
            } else{
                // An unanswered question clears the toggle and forbids an empty selection; after
                // answering, an empty selection is allowed.
                SetToggleValue(toggle,false);
                toggle.toggle.optionCanBeNone = false; 
            }
            SetGameObjectState(errorSprite,answerModel.answerState == ShowAnswerSate.error);
            SetGameObjectState(rightSprite,answerModel.answerState == ShowAnswerSate.right);
            //已回答 按钮不可点击
            toggle.SetClickState(!answerModel.isAnswer && answerModel.isCanAnswer);
        }
    }

    protected override void OnClick(){
        base.OnClick();        
        QuestionAnswerModel answerModel = liteDatumAs<QuestionAnswerModel>();
        if(answerModel !=null){
            // Only an unanswered question sends a request. The option is then marked selected
            // locally, so later updates keep it visible even if it is wrong.
            if(!answerModel.isAnswer){  
                //选择答案
                Singleton<QuestionService>.instance.QuestAnswerSeniorQuestion(answerModel.questionType, answerModel.questionId, answerModel.originalQuestionId,true,false); 
                answerModel.isSelected = true;
            }
        }
    }
}

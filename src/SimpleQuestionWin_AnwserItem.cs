/*
 * Renders one answer option of the single-question quiz and submits it on click. The option label
 * comes from titleList by memId, and the right and wrong icons follow answerState. The toggle
 * shows the player's pick only after the question is answered.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
 
 


public class SimpleQuestionWin_AnwserItem : ListItemView{


    public LabelModel contentLab; // 回答内容
    public UISprite rightSp;
    public UISprite errotSp;
    public ToggleModel toggle;
    public List<int> titleList;
    public LabelModel lab_Sel;
 

    protected override void DoUpdateView(){
        base.DoUpdateView();
        QuestionAnswerModel answerModel = liteDatumAs<QuestionAnswerModel>();
        
        if(answerModel != null){
            
            if(titleList!=null){
                // An index at or past the end uses the first label; a null titleList clears both
                // labels.
                if(memId >= titleList.Count){
                    SetLabelData(contentLab,!string.IsNullOrEmpty(answerModel.contentTxt) ? answerModel.contentTxt : string.Empty);
                    SetLabelData(lab_Sel,titleList[0]);
                }else{
                    SetLabelData(contentLab,!string.IsNullOrEmpty(answerModel.contentTxt) ? answerModel.contentTxt : string.Empty);
                    SetLabelData(lab_Sel,titleList[memId]);
                }
            }else{
                SetLabelData(contentLab,string.Empty);
                SetLabelData(lab_Sel,string.Empty);

            }        

            SetGameObjectState(rightSp,answerModel.answerState == ShowAnswerSate.right);
            SetGameObjectState(errotSp,answerModel.answerState == ShowAnswerSate.error);
 
            toggle.SetClickState(true);
            // After answering, the toggle mirrors isSel and may be empty; before that, it is
            // cleared and must hold a value.
            if(answerModel.isAnswer){ 
                 
                toggle.toggle.optionCanBeNone = true;                 
                toggle.value = answerModel.isSel;
            } else{
                toggle.value=false;
                toggle.toggle.optionCanBeNone = false; 
            }

            // The final click state allows clicks only while the question is unanswered.
            toggle.SetClickState(!answerModel.isAnswer);

        }
    }

    protected override void OnClick(){
        base.OnClick();        
        QuestionAnswerModel answerModel = liteDatumAs<QuestionAnswerModel>();
        if(answerModel !=null){
            // The request carries the question id, this option's idx, the original question id and
            // the type, and the option is then marked selected locally.
            if(!answerModel.isAnswer){  
                //选择答案
                Singleton<QuestionService>.instance.QuestAnwserSimpleQuestion(answerModel.questionId,answerModel.idx,answerModel.originalQuestionId,answerModel.questionType); 
                answerModel.isSelected = true;
            }
        }
    }
}

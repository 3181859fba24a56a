/*
 * Switches between the waiting view and the active-question view, and fills the shared header. The
 * header holds the player's own rank row, the board sprite for the question type, the
 * qualification titles and the player's name.
 */
using System.Collections.Generic;
using UnityEngine;


public class Question_QuestionView : UIViewModelBase{

    public QuestionWin_Question_No no;
    public QuestionWin_Question_Have have; 

    public LabelModel lab_Name;

    public List<int> answerList;

    public GameObject HaveQualificationTitle;
    public GameObject NoHaveQualificationTitle;
    public GameObject canTitle;

    public QuestionRankItem selfInfo;
    public LabelModel lab_NoHaveQua;

    public UISprite sp_HuiShiJingBang;
    public UISprite sp_DianShiJingBang;


    protected override void DoUpdateView(){
 

        base.DoUpdateView();
        // Both child views get the model before the null check, so they also receive null when the
        // model is gone.
        no.liteDatum = liteDatum;
        have.liteDatum = liteDatum;
        QuestionModel qm = liteDatumAs<QuestionModel>();
        if(qm!=null){
             
            selfInfo.datum = qm.infoSelf;


            // questionId 0 means no question is active yet and selects the waiting view; any
            // positive id shows the question.
            SetGameObjectState(no.gameObject, qm.questionId == 0);
            SetGameObjectState(have.gameObject , qm.questionId > 0); 

            SetGameObjectState(sp_DianShiJingBang , qm.questionType == (int)QuestionModel.QuestType.countryBangdan);
            SetGameObjectState(sp_HuiShiJingBang , qm.questionType == (int)QuestionModel.QuestType.guildBangdan);

            SetGameObjectState(HaveQualificationTitle , qm.isCanAnswer);
            SetGameObjectState(canTitle ,qm.isCanAnswer);
            SetGameObjectState(NoHaveQualificationTitle , !qm.isCanAnswer);
             
            // The guild board type uses text id 310119 and every other type uses 310120.
            SetLabelData(lab_NoHaveQua  , qm.questionType == (int)QuestionModel.QuestType.guildBangdan ?310119 : 310120);

            SetLabelData(lab_Name,ZoneObjectService.SelfObject.cName);
          
        }
    }
 

    
}

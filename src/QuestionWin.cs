/*
 * Main window for the multi-question quiz, which receives its QuestionModel through the intent on
 * open. Whenever the bound model changes, the Refresh subscription moves from the old model to the
 * new one, and it is dropped on destroy. Each view update sets the title for a new question type
 * and shows either the rule-and-countdown panel or the question panel, giving both the same model.
 * Closing reports the last recorded type in the exit request and hides the chat barrage that
 * opening turned on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
 
 


public class QuestionWin : WindowModel {

    /// <summary>
    /// Pairs of question type and title text id, written as "type:id" entries separated by ';',
    /// e.g. "1:500;2:501".
    /// </summary>
    public string typeAndTitle;
    //问答类型的题目 一般文言之题 
    public LabelModel titleLab;
    //规则 和 倒计时
    public Question_RuleAndRemainView ruleAndRemain;
    //答题的view
    public Question_QuestionView question;

    public List<int> showRuleQuestionType;


    //记录问答类型
    private int questionType;

    /// <summary>
    /// Question type to title text id, built from typeAndTitle in Awake.
    /// </summary>
    private Dictionary<int,int> dic = new Dictionary<int, int>();

    protected override void Awake() {
        base.Awake();
        //解析表头
        if (!string.IsNullOrEmpty(typeAndTitle)){
            List<string> arry = MathHelper.ParseStringList(typeAndTitle, ';');
            if (arry != null){
                for (int i = 0; i < arry.Count; i++){
                    List<int> type_title = MathHelper.ParseNumList(arry[i], ':');
                    if (type_title != null && type_title.Count >= 2){
                        // A type listed twice keeps its last text id; entries with fewer than two
                        // numbers are skipped.
                        if (dic.ContainsKey(type_title[0])){
                            dic[type_title[0]] = type_title[1];
                        }else{
                            dic.Add(type_title[0],type_title[1]);
                        }
                    }
                }
            }
        }
    }

    protected override void DoOnDestroy(){
        base.DoOnDestroy();
        QuestionModel questionModel = liteDatumAs<QuestionModel>();
        if(questionModel!=null){
            questionModel.OnDataChangeEvt -= Refresh;
        }
    }

    // 乡试答题 
    void OnOpen() {
        if (intent != null) {
            liteDatum = intent.GetValue<QuestionModel>("QuestionModel");
        }   

        FullChatWin.SetBarrageVisible(true);
 
    }

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum){
        // Unsubscribing from the previous model before the base call keeps a replaced model from
        // still refreshing this window.
        QuestionModel oldQuestionModel = CustConvert.CastTo<QuestionModel>(oldLiteDatum);
        if(oldQuestionModel!=null){
            oldQuestionModel.OnDataChangeEvt -= Refresh;
        }
        base.DoLiteDatumChanged(oldLiteDatum);
        QuestionModel questionModel = liteDatumAs<QuestionModel>();
        if(questionModel!=null){
            questionModel.OnDataChangeEvt += Refresh;
        }
    }

    

    protected override void DoUpdateView() {
        base.DoUpdateView();
        QuestionModel qm = liteDatumAs<QuestionModel>();
        if(qm!=null){
            // The title is set only when a positive type differs from the last one recorded; an
            // unmapped type gets text id 0 from TryGetValue.
            if(questionType != qm.questionType && qm.questionType>0){
                int startTextId = 0;
                dic.TryGetValue(qm.questionType, out startTextId);
                SetLabelData(titleLab,startTextId);
                questionType = qm.questionType;
            }
            // The countdown panel is shown only before a question is active (questionId 0), while
            // startTime is valid and the type is listed in showRuleQuestionType; otherwise the
            // question panel is shown.
            bool isRemainTime = qm.questionId == 0 &&  TimerService.isValidTimeMs(qm.startTime)
           && showRuleQuestionType != null && showRuleQuestionType.Contains(qm.questionType);  

            ruleAndRemain.liteDatum = liteDatum;
            SetGameObjectState(ruleAndRemain.gameObject,isRemainTime);

            question.liteDatum = liteDatum;
            SetGameObjectState(question.gameObject,!isRemainTime);  
        }

    }

    void OnClose(){
        // Uses the last type recorded by DoUpdateView, which is still 0 if no positive type was
        // ever seen.
        GameFacade.QuestExitSeniorQuestion(questionType);        
        FullChatWin.SetBarrageVisible(false);
    }
    
 
}

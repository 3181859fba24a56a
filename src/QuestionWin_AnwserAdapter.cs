/*
 * Lists the answers of the current question held by QuestionService, or nothing when there is no
 * current question.
 */
using UnityEngine;
 


public class QuestionWin_AnwserAdapter : AdapterBase{



    protected override void OnOrganizeData(){
        base.OnOrganizeData();
        if(QuestionService.questionModel != null){
            liteData = QuestionService.questionModel.answerList.ConvertAll<LiteModelBase>(x=>x as LiteModelBase);
        }else{
            liteData = null;
        }
        

    }

}

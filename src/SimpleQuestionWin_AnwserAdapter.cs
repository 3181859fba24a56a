/*
 * Lists the answers handed in through SetParam, which stores the list and refreshes at once; a
 * null list shows nothing.
 */
using System.Collections.Generic;
using UnityEngine;


public class SimpleQuestionWin_AnwserAdapter : AdapterBase{
    


    private List<QuestionAnswerModel> list;

    protected override void OnOrganizeData(){
        base.OnOrganizeData();
        if(list!=null){
            liteData = list.ConvertAll<LiteModelBase>(x=>x as LiteModelBase);
        }else{
            liteData = null;
        }
        

    }
    
    public void SetParam(List<QuestionAnswerModel> eList){
        list = eList;
        Refresh();
    }
}

/*
 * Lists the ladder reward tiers passed to SetParam, which stores the list and refreshes
 * immediately; a null list shows none.
 */
using System.Collections.Generic;
using UnityEngine;


public class SimpleQuestionWin_LadderAwardAdapter : AdapterBase{


    List<SimpleQuestionAwardModel> list;




    protected override void OnOrganizeData(){
        base.OnOrganizeData();
        if(list!=null){
            // The identity conversion compiles because SimpleQuestionAwardModel converts
            // implicitly to ModelBase.
            data = list.ConvertAll<ModelBase>(x=>x);
        }else{
            data = null;
        }
        

    }

    public void SetParam(List<SimpleQuestionAwardModel> eList){
        list = eList;
        Refresh();
    }

}

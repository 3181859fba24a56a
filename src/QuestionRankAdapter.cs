/*
 * Supplies the rank list with every question-rank model, sorted by ascending rank. It refreshes
 * whenever the shared model set raises its change event between Awake and destroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class QuestionRankAdapter : AdapterBase {
    protected override void Awake(){
        base.Awake();
        SetService.gQuestionRankModelSet.onDataChangeEvts += Refresh;
    }


    protected override void DoOnDestroy(){
        base.DoOnDestroy();
        SetService.gQuestionRankModelSet.onDataChangeEvts -= Refresh;
    }


    protected override void OnOrganizeData(){
        base.OnOrganizeData();
        List<QuestionRankModel> listRankModels = SetService.gQuestionRankModelSet.GetAllModels();
        // List.Sort is not stable, so entries with equal rank may appear in any order.
        listRankModels.Sort((x, y) => x.rank.CompareTo(y.rank));

        data = listRankModels.ConvertAll<ModelBase>(x => x as ModelBase);
    }
}

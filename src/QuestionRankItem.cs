/*
 * Fills one rank row: player name, the chosen answer's text, a colour for right or wrong, score,
 * rank, and a highlight on the player's own row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
 
 


public class QuestionRankItem : ListItemView {
 
 
    public LabelModel nameLab;
    public LabelModel answerLab;
    public LabelModel scoreLab;
    public LabelModel lab_Rank;

    /// <summary>
    /// Text ids for answers, indexed by the model's one-based selIdx.
    /// </summary>
    public List<int> answerList;

    public int rightColorId;
    public int errorColorId;
    public UISprite bg_highLight; //如果该Item数据和selfInfoModel数据一样就高亮

    protected override void DoUpdateView(){
        base.DoUpdateView();
        QuestionRankModel rankModel = datumAs<QuestionRankModel>();
        if (rankModel!=null){
            SetLabelData(nameLab,rankModel.playerName);
            // selIdx is one-based: a value of 2 shows answerList[1], while 0 or anything past the
            // list's length leaves the answer blank.
            if (answerList!=null && rankModel.selIdx>0 && rankModel.selIdx<=answerList.Count){
                SetLabelData(answerLab,answerList[rankModel.selIdx-1]);
            }else{
                SetLabelData(answerLab,string.Empty);
            }

            SetLabelColor(answerLab,rankModel.isRight ? rightColorId : errorColorId);
            SetLabelData(scoreLab,new List<object>{rankModel.score});
            // The highlight is driven only by the model's isSelfInList flag.
            SetGameObjectState(bg_highLight , rankModel.isSelfInList );

            SetLabelData(lab_Rank, new List<object>{rankModel.rank == 0 ? "0" : rankModel.rank.ToString()});
        }
      
    }
}

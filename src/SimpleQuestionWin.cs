/*
 * Window for the single-question quiz. On open it takes the SimpleQuestionModel from the intent
 * and returns the scroll view to its start. Each view update hands the model to the left and right
 * content panels and sets the title from the type-to-text map built in Awake. Closing always sends
 * the exit request with the XIANGSHI type.
 */
using System.Collections.Generic;
using UnityEngine;
 
 


public class SimpleQuestionWin : WindowModel {


    public string typeAndTitle;
    public LabelModel titleLab;

    public SimpleQuestionWin_LeftContent leftContent; // 文言之题左边解答
    public SimpleQuestionWin_RightContent rightContent; // 文言之题右边题目
    public UIScrollView scroll;

    private int questionType;
    /// <summary>
    /// Question type to title text id, parsed from typeAndTitle as "type:id" pairs separated by
    /// ';', with a repeated type keeping its last id.
    /// </summary>
    private Dictionary<int,int> dic = new Dictionary<int, int>();

    protected override void Awake() {
        base.Awake();
        if (!string.IsNullOrEmpty(typeAndTitle)){
            List<string> arry = MathHelper.ParseStringList(typeAndTitle, ';');
            if (arry != null){
                for (int i = 0; i < arry.Count; i++){
                    List<int> type_title = MathHelper.ParseNumList(arry[i], ':');
                    if (type_title != null && type_title.Count >= 2){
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
    
	void OnOpen() {
        if (intent != null) {
            liteDatum = intent.GetValue<SimpleQuestionModel>("SimpleQuestionModel");
        }
        // Resetting after the model is assigned starts each opening at the beginning of the
        // content.
        scroll.ResetPosition();
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        if(leftContent!=null){
            leftContent.liteDatum = liteDatum;
        }
        if(rightContent!=null){
            rightContent.liteDatum = liteDatum;
        }

        SimpleQuestionModel qm = liteDatumAs<SimpleQuestionModel>();
        if(qm!=null){ 
            int startTextId = 0;
            // The title is set again on every update; an unmapped type gets text id 0.
            dic.TryGetValue(qm.questionType, out startTextId);
            SetLabelData(titleLab,startTextId);
        }
    }




    void OnClose(){
        UnityEngine.Debug.Log("关闭乡试答题");
        GameFacade.QuestExitSeniorQuestion((int)QuestionModel.QuestType.XIANGSHI);        
    }
}

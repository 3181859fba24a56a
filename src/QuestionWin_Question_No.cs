/*
 * Shown between questions, with a tip text chosen by question type and a countdown to the next
 * start time. Tip ids come from typeAndTips, which Awake parses as "type:id" pairs separated by
 * ';'. A repeated type keeps its last id.
 */
using System.Collections.Generic;
using UnityEngine;
 
 


public class QuestionWin_Question_No : UIViewModelBase {


    public LabelModel tipsLab; // 提示内容
    public LabelModel remainTimeLab; // 剩余时间
    
    public string typeAndTips;//各种问答类型文本
    private Dictionary<int,int> dic = new Dictionary<int, int>();

    protected override void Awake() {
        base.Awake();
        if (!string.IsNullOrEmpty(typeAndTips)){
            List<string> arry = MathHelper.ParseStringList(typeAndTips, ';');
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
    
    protected override void DoUpdateView() {
        base.DoUpdateView();
        QuestionModel qm = liteDatumAs<QuestionModel>();
        // An unmapped type or a missing model falls back to text id 310108.
        if(qm!=null && dic.ContainsKey(qm.questionType)){
            SetLabelData(tipsLab,dic[qm.questionType]);
        }else{
            SetLabelData(tipsLab,310108);
        }
       
    }

    void Update(){
        QuestionModel qm = liteDatumAs<QuestionModel>();
        SetGameObjectState(remainTimeLab, qm != null && qm.isNext);
        if (qm != null){
            // The countdown is rewritten every frame, and the label stays visible while the time
            // left is zero or more.
            long time = TimerService.GetRemaintimeByValidtimeMs(qm.startTime);                
            SetLabelData(remainTimeLab,time.ToString());
            SetGameObjectState(remainTimeLab ,  time >= 0);
        }else{
            // Without a model the countdown is hidden.
            SetGameObjectState(remainTimeLab , false);
        }
 
    }


}

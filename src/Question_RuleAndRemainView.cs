/*
 * Shows the rule text for the current question type and a countdown to the start time. Rule ids
 * come from typeAndRule, which Awake parses as "type:id" pairs separated by ';'. The countdown
 * runs from both DoUpdateView and Update, and for types outside showRuleTypeList the view hides
 * its own object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class Question_RuleAndRemainView : UIViewModelBase {
 


   //规则只在第一题的时候显示同时还有剩余时间有几题
   //其他显示当前剩余时间  


    public List<int> showRuleTypeList;

    public string typeAndRule;//各种问答类型文本
    private Dictionary<int,int> dic = new Dictionary<int, int>();

    public LabelModel remainLab; // 剩余时间
    public LabelModel ruleLab; // 规则 文本 

    //记录问答类型
    private int questionType;

    protected override void Awake() {
        base.Awake();
        if (!string.IsNullOrEmpty(typeAndRule)){
            List<string> arry = MathHelper.ParseStringList(typeAndRule, ';');
            if (arry != null){
                for (int i = 0; i < arry.Count; i++){
                    List<int> type_rule = MathHelper.ParseNumList(arry[i], ':');
                    if (type_rule != null && type_rule.Count >= 2){
                        // A repeated type keeps its last rule id; entries with fewer than two
                        // numbers are skipped.
                        if (dic.ContainsKey(type_rule[0])){
                            dic[type_rule[0]] = type_rule[1];
                        }else{
                            dic.Add(type_rule[0],type_rule[1]);
                        }
                    }
                }
            }
        }
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();
        SetRemainTime();
        //判断是否更换规则 文本 更换规则文本
        QuestionModel qm = liteDatumAs<QuestionModel>();
        // The rule label changes only when the type differs from the last one applied. Because
        // that record starts at 0, a model of type 0 never sets it, and an unmapped type gets id
        // 0.
        if(qm != null && questionType != qm.questionType){
            int startTextId = 0;
            dic.TryGetValue(qm.questionType, out startTextId);
            SetLabelData(ruleLab,startTextId);
            questionType = qm.questionType;
        }
    }

    void Update(){ 
        SetRemainTime();
    }

    void SetRemainTime(){
        QuestionModel qm = liteDatumAs<QuestionModel>();
        // With no model, neither the label nor the visibility changes.
        if(qm!=null){
            if(showRuleTypeList != null && showRuleTypeList.Contains(qm.questionType)){
                long time = TimerService.GetRemaintimeByValidtimeMs(qm.startTime);
                // A remaining time of zero or more keeps the view shown; a start time already past
                // hides it.
                SetGameObjectState(gameObject,time >= 0);                
                SetLabelData(remainLab,time.ToString());
            }else{
                SetGameObjectState(gameObject,false);
            }                      
        }
    }
}

/*
 * Shows the active question: its number, its text, the answer list and a countdown bar.
 * DoUpdateView restarts the bar from the time left until questionEndTime. Update then refreshes
 * the remaining-time label every frame and lowers the bar.
 */
using System.Collections.Generic;
using UnityEngine;


public class QuestionWin_Question_Have : UIViewModelBase{


    public LabelModel titleNumLab; // 第几题
    public LabelModel contentLab; // 题目 

    public LabelModel remainTimeLab; // 剩余时间
    public QuestionWin_AnwserAdapter adapter; // 答案Adapter
    public UISlider timeSlider;
    private float timer; 
    private  float totalTime;


    protected override void DoUpdateView() {

        base.DoUpdateView();
        QuestionModel qm = liteDatumAs<QuestionModel>();
        if(qm != null) {
            // When isClickUpdate is set, the bar keeps its running values instead of restarting.
            if (!qm.isClickUpdate) {
                totalTime = timer = TimerService.GetRemaintimeByValidtimeMs(qm.questionEndTime);
            }

            SetLabelData(titleNumLab,new List<object>{qm.idx});           
            SetLabelData(contentLab,new List<object>{qm.questionCfgModel != null ? qm.questionCfgModel.questionTxt : null});
			adapter.Refresh();
        }
    }

    void Update(){
        QuestionModel qm = liteDatumAs<QuestionModel>();
        if(qm!=null){
            float time = TimerService.GetRemaintimeByValidtimeMs(qm.questionEndTime);
            SetLabelData(remainTimeLab,new List<object>{time});

            SetGameObjectState(remainTimeLab,time>0);
            SetGameObjectState(timeSlider,time>0);


            timer -= Time.deltaTime; 
            
            // The bar shows the locally counted time over the starting amount: with totalTime 10,
            // after 4 seconds of frames it reads 0.6.
            SetSliderValue(timeSlider, timer / totalTime);
        }         
    }
}

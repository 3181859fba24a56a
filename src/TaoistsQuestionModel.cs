/*
 * Models one timed question of the event and its answer options. _UpdateFromNet loads the title,
 * correct index, group id, deadline and options, then UpdateModel reopens the question and
 * schedules a real-time timer whose firing calls SetOverTime. Select records the player's choice
 * and moves the state to answered. Each option reads its owning question to decide whether it is
 * still selectable or visible.
 */
using System.Collections.Generic;
using GameS2CSprotoType;
using UnityEngine;

public class QuestionOptionModel : LiteModelBase
{
    public TaoistsQuestionModel question;

    //索引
    public int idx;

    //内容
    public string option;

    //是否已选择
    public bool selected;

    //是否有效
    public bool valid
    {
        // Needs question to be set, which SetOptions does; an option is selectable only while the
        // question is unanswered and before the deadline.
        get { return question.isIdle && !question.overtime; }
    }

    // 可见性
    public bool visible
    {
        get { return selected || question.isIdle; }
    }
}

public class TaoistsQuestionModel : ModelBase
{
    // 状态
    public enum State : int
    {
        idle     = 0, // 等待应答
        answered = 1, // 已应答
    }
    
    public State state         { get; private set; }
    public bool  isIdle        { get { return state == State.idle; } }
    public bool  isAnswered    { get { return state == State.answered; } }
    //配置编号
    public int   questionCfgId { get; private set; }
    //问题内容
    public string questionTxt   { get; private set; }
    //正确答案索引
    public  int   answerIdx     { get; private set; }
    //已选答案索引
    public  int   selectionIdx  { get; private set; }

    public List<QuestionOptionModel> options { get; private set; }

    //完成时间
    private float mTimeComplete;

    //剩余时间
    public  int   timeRemaining { get { return (int)(mTimeComplete - Time.unscaledTime + 0.5f); } }

    //超时
    public  bool  overtime { get; private set; }

    public string group_uid;
    public System.Action onOverTimeEvts;

    void Awake()
    {
        // A fresh model starts as timed out, so its options are not selectable until UpdateModel
        // reopens it.
        overtime = true;
    }

    void OnCompleted(Realtimer rt)
    {
        SetOverTime();
    }

    void SetState(State v)
    {
        if (state == v) return;
        state = v;
        NotifyDatumChange();
    }

    public void SetQuestionCfgId(string value)
    {
        questionTxt = value;
    }

    public void SetAnswerIdx(int value)
    {
        answerIdx = value;
    }

    public void SetFinishedTime(float time)
    {
        mTimeComplete = time;
    }

    public void SetOptions(List<string> v)
    {
        options = new List<QuestionOptionModel>();
        if (v == null) return;

        for (int i = 0, size = v.Count; i < size; i++)
        {
            QuestionOptionModel opt = new QuestionOptionModel();
            opt.question = this;
            opt.idx      = i;
            opt.option   = UtilityService.Fmt.ParseXString(v[i]);
            options.Add(opt);
        }
    }

    public void SetOverTime()
    {
        // Listeners run only on the first transition to timed out within a round.
        if (overtime) return;

        overtime = true;

        if (onOverTimeEvts != null)
        {
            onOverTimeEvts();
        }
    }

    public void Select(QuestionOptionModel option)
    {
        // Every option is cleared first, so passing null records an answer with no selection and
        // selectionIdx -1.
        selectionIdx = -1;
        for (int i = 0, size = options.Count; i < size; i++)
        {
            options[i].selected = false;
        }

        if (option != null)
        {
            option.selected = true;
            selectionIdx = option.idx;
        }

        SetState(State.answered);
    }

    public void UpdateModel()
    {
        selectionIdx = -1;
        // State is set directly rather than through SetState, so reopening raises no notification
        // by itself; _UpdateFromNet notifies afterwards.
        state = State.idle;

        overtime = false;

        // Any pending timer for this callback is removed before scheduling, so only one deadline
        // is active; e.g. completing at 130.0 with the clock at 100.0 fires after 30 seconds.
        TimerService.RemoveRealtimer(OnCompleted);
        TimerService.InvokeRealtimer(mTimeComplete - Time.unscaledTime, OnCompleted);
    }

    public void _UpdateFromNet(game_s2c_alcohol_question.request request)
    {
        if (request == null) return;

        questionTxt  = request.question_title;
        answerIdx    = (int)request.right_opt;
        group_uid    = request.group_uid;

        // The deadline must be set before UpdateModel, which derives the timer delay from it; the
        // server value is multiplied by 1000 before conversion.
        SetFinishedTime(TimerService.TransferServTimeToGameStart(request.vaild_time *1000));
        SetOptions(request.answer_list);
        UpdateModel();

        NotifyDatumChange();
    }
}

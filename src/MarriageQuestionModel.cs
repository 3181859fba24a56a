/*
 * Shared state for the current wedding quiz question, fed by two server pushes. _UpdateFromNet
 * loads a new question: it rebuilds unmarked options, sets the countdown and resets the selection,
 * the idle state and overtime. PublishAnswerFromNet loads the answer: it sets the correct and
 * own-selection indices, rebuilds the options with correct and selected flags, and marks the
 * question answered. Select records a local choice. Each option keeps a reference back to this
 * model for its valid and visible checks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 婚宴答题
/// </summary>
public class MarriageQuestionModel : ModelBase
{
    public enum State
    {
        idle,
        answered
    }

    public int questionId;
    public bool isEnd;
    public string group_uid;

    public string questionTxt { get; set; }

    public int answerIdx { get; set; }
    public int selectionIdx { get; set; }
    public int questionOwner { get; private set; }
    public State state { get; set; }
    public bool isIdle { get { return state == State.idle; } }
    public bool isAnswered { get { return state == State.answered; } }
    /// <summary>
    /// Truncates the stored seconds. For example, 12.8 gives 12. This model does not count it down.
    /// </summary>
    public int timeRemaining { get { return (int)mTimeComplete; } }
    /// <summary>
    /// Starts true in Awake, so no option is valid until the first question push clears it.
    /// </summary>
    public bool overtime { get; private set; }

    public List<MarriageQuestionOptionModel> options { get; private set; }

    /// <summary>
    /// 倒计时结束之后的事件
    /// </summary>
    public Action onOverTimeEvts;

    private float mTimeComplete;

    private void Awake()
    {
        overtime = true;
    }

    /// <summary>
    /// Passes the timer callback on to SetOverTime.
    /// </summary>
    private void OnCompleted(Realtimer rt)
    {
        SetOverTime();
    }

    /// <summary>
    /// Notifies only when the state actually changes.
    /// </summary>
    private void SetState(State v)
    {
        if (state == v) return;
        state = v;
        NotifyDatumChange();
    }

    public void SetAnswerIdx(int value)
    {
        answerIdx = value;
    }

    public void SetFinishedTime(float time)
    {
        Debug.Log("倒计时   " + time);
        mTimeComplete = time;
    }

    /// <summary>
    /// Replaces the options list on every call; a null input leaves it empty. Flags are set only
    /// when isSelected is true. For example, with answerIdx 2 and selectionIdx 0, option 0 becomes
    /// errorAndSelect and option 2 becomes correctAndNoSelect.
    /// </summary>
    public void SetOptions(List<string> v, bool isSelected)
    {
        options = new List<MarriageQuestionOptionModel>();
        if (v == null) return;
        for (int i = 0, iMax = v.Count; i < iMax; i++)
        {
            MarriageQuestionOptionModel item = new MarriageQuestionOptionModel();
            item.question = this;
            item.idx = i;
            item.option = UtilityService.Fmt.ParseXString(v[i]);

            item.correct = false;
            item.selected = false;

            if (isSelected)
            {
                if (i == answerIdx)
                    item.correct = true;
                if (i == selectionIdx)
                    item.selected = true;
            }

            options.Add(item);
        }
    }

    /// <summary>
    /// Same as the other overload, but also takes each originalId from idx. idx needs at least as
    /// many entries as v.
    /// </summary>
    public void SetOptions(List<string> v, List<int> idx, bool isSelected)
    {
        options = new List<MarriageQuestionOptionModel>();
        if (v == null) return;
        for (int i = 0, iMax = v.Count; i < iMax; i++)
        {
            MarriageQuestionOptionModel item = new MarriageQuestionOptionModel();
            item.question = this;
            item.idx = i;
            item.originalId = idx[i];
            item.option = UtilityService.Fmt.ParseXString(v[i]);

            item.correct = false;
            item.selected = false;

            if (isSelected)
            {
                if (item.idx == answerIdx)
                    item.correct = true;
                if (item.idx == selectionIdx)
                    item.selected = true;
            }

            options.Add(item);
        }
    }

    /// <summary>
    /// Fires onOverTimeEvts at most once until UpdateModel clears overtime again.
    /// </summary>
    public void SetOverTime()
    {
        if (overtime) return;

        overtime = true;

        if (onOverTimeEvts != null)
            onOverTimeEvts();
    }

    /// <summary>
    /// Clears every option's flag, then marks the given option. A null option leaves selectionIdx
    /// at -1. The state becomes answered either way.
    /// </summary>
    public void Select(MarriageQuestionOptionModel option)
    {
        selectionIdx = -1;

        for (int i = 0, iMax = options.Count; i < iMax; i++)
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

    /// <summary>
    /// Sets state directly without notifying; the caller sends the notification.
    /// </summary>
    public void UpdateModel()
    {
        selectionIdx = -1;
        state = State.idle;
        overtime = false;
    }

    // 题目推送
    public void _UpdateFromNet(GameS2CSprotoType.game_s2c_marry_question_info.request request)
    {
        if (request == null) return;
        questionId = (int)request.question_id;
        group_uid = request.group_uid;
        questionOwner = (int)request.question_owner;
        questionTxt = request.question_title;
        // A new question's options carry no correct or selected flags.
        SetOptions(request.question_options, false);
        SetFinishedTime(TimerService.GetRemaintimeByValidtime(request.question_end_time));
        UpdateModel();
        NotifyDatumChange();
    }

    // 答案推送
    public void PublishAnswerFromNet(GameS2CSprotoType.game_s2c_marry_question_answer_info.request request)
    {
        if (request == null) return;
        group_uid = request.group_uid;
        questionOwner = (int)request.question_owner;
        questionTxt = request.question_title;
        Debug.Log("正确答案：" + request.right_opt);
        // Indices above 3 are capped: right_opt 5 gives answerIdx 3, while 2 stays 2.
        SetAnswerIdx((int)request.right_opt > 3 ? 3 : (int)request.right_opt);
        selectionIdx = (int)request.own_selection;
        SetOptions(request.question_options, true);
        // Assigns the state directly rather than through SetState, so the notification on the next
        // line always runs. overtime is left as it is.
        state = State.answered;
        NotifyDatumChange();
    }
}

/*
 * Holds state for the primary quiz: a ladder of reward rows keyed by right-answer count, and the
 * running question with its options. SetQuestionData takes each server response and moves the
 * options just answered into oldAnswerList with right and wrong marks. It then builds answerList
 * for the next question, pushes the weekly right count into every ladder row and raises a change
 * notice. rightIdx is computed at the end of one call and used in the next to mark the right
 * option of the question being graded.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using System;

[InstModelAttribute("conf_cli_question_ladder", typeof(int))]
public class SimpleQuestionAwardModel : ModelBase
{
    /// <summary>
    /// Right-answer count this ladder row is tied to; curRightCount holds the player's weekly
    /// count, pushed by SimpleQuestionModel.
    /// </summary>
    [ModelField("right_count")]
    public int total_count;

    [ModelField("award_list")]
    public string award_list;

    public List<ItemInfoModel> mAwardItems;

    public int curRightCount;

    public void SetCurRightCount(int count)
    {
        curRightCount = count;
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // mAwardItems stays unset until config load parses award_list.
        MathHelper.ParseItemStr(award_list, out mAwardItems);
    }
}

public class SimpleQuestionModel : LiteModelBase 
{
    public int idx;
    public int rightAnswers;
    public int totalAnswers;
    public int nextQuestId;
    public int getExp;
    public int getSilverCoin;
    public bool isGetChest;

    public int rightIdx;//最新正确答案的序列
    public int maxAnswers;//此种类型中最多正确数！

    public int questionType;

    public List<QuestionAnswerModel> oldAnswerList = new List<QuestionAnswerModel>();
    public List<QuestionAnswerModel> answerList = new List<QuestionAnswerModel>();
    public QuestionCfgModel oldQuestionCfg;
    public QuestionCfgModel nextQuestionCfg;



    public Action OnGetChestChangeEvt;

    public SimpleQuestionModel()
    {
        
    }


	/// <summary>
	/// An id above 0 means this response grades a submitted answer, and sel is the 1-based option
	/// that was picked.
	/// </summary>
	public void SetQuestionData(game_c2s_answer_primary_question.response data, int id, int sel)
    {
        this.questionType = (int)data.question_type;
        this.rightAnswers = (int)data.right_answers;
        this.totalAnswers = (int)data.total_answers;
        this.maxAnswers = (int)data.max_question_count;
        // Every ladder row gets the same weekly count.
        SetWeekWinCount((int)data.week_right);

        // A missing or non-numeric id becomes 0, which means there is no next question.
        if (!int.TryParse(data.next_question_id, out nextQuestId))
        {
            nextQuestId = 0;
        }

        this.getExp = (int)data.award_exp;
        this.getSilverCoin = (int)data.award_yinbi;
        this.isGetChest = MathHelper.SwitchIntToBool((int)data.is_get_chest);
        // Display number of the next question; with 4 answered, question 5 is shown.
        idx = totalAnswers + 1;

        bool isRight = data.is_correct;
        if (id > 0)
        {
            oldAnswerList.Clear();
            // The old list holds the same option objects, so the marks below stay on them after
            // answerList is cleared for the next question.
            oldAnswerList.AddRange(answerList);

            // The config that was just shown becomes the graded one.
            oldQuestionCfg = nextQuestionCfg;

            if (sel <= oldAnswerList.Count)
            {
                oldAnswerList[sel - 1].isSel = true;
            }

            if (isRight)//如果正确
            {
                if (sel <= oldAnswerList.Count)
                {
                    oldAnswerList[sel - 1].answerState = ShowAnswerSate.right;
                }
            }
            else
            {
                //如果错误
                if (sel <= oldAnswerList.Count)
                {
                    oldAnswerList[sel - 1].answerState = ShowAnswerSate.error;
                }

                // On a wrong answer the right option is marked too, using rightIdx from the
                // previous response, which described this question.
                if (rightIdx <= oldAnswerList.Count)
                {
                    oldAnswerList[rightIdx-1].answerState = ShowAnswerSate.right;
                }
            }

            // Every graded option is locked as answered.
            for (int i = 0; i < oldAnswerList.Count; i++)
            {
                oldAnswerList[i].isAnswer = true;
            }
        }

        answerList.Clear();
        if (nextQuestId > 0)
        {
            List<string> modelSelecelData = new List<string>();
            List<int> modelOriginalData = new List<int>();
            if (data.next_question_options != null && data.next_question_options.Count > 0)
            {
                for (int i = 0; i < data.next_question_options.Count; i++)
                {
                    modelSelecelData.Add(data.next_question_options[i].opt_str);
                    modelOriginalData.Add((int)data.next_question_options[i].opt_index);
                }
            }
            // Options keep the server order; originalIds holds each option's server index at the
            // same position.
            nextQuestionCfg = new QuestionCfgModel((int)data.question_type, nextQuestId, data.next_question_title, modelOriginalData, modelSelecelData);

            for (int i = 0; i < nextQuestionCfg.selections.Count; i++)
            {
                QuestionAnswerModel answerModel = new QuestionAnswerModel();
                answerModel.contentTxt = nextQuestionCfg.selections[i];
                answerModel.originalQuestionId = nextQuestionCfg.originalIds[i];
                answerModel.questionId = nextQuestId;
                answerModel.idx = i + 1;//选项序号(页面展示)
                answerModel.questionType = questionType;
                answerList.Add(answerModel);
            }
            
        }
        // 1-based position of the right option among originalIds. For example, ids [3,1,2] with
        // right selection 1 give 2, and no match gives 0.
        this.rightIdx = nextQuestionCfg.originalIds.FindIndex(x => x == (int)data.next_right_selection) + 1;
        NotifyDatumChange();
    }

    private void SetWeekWinCount(int count)
    {
        List<SimpleQuestionAwardModel> tmpAwardList = QuestionService.GetSimpleQuestionAwardList();
        for (int i = 0; i < tmpAwardList.Count; i++)
        {
            tmpAwardList[i].SetCurRightCount(count);
        }
    }

    /// <summary>
    /// Marks the chest as taken and tells any listener.
    /// </summary>
    public void SetGetChest()
    {
        this.isGetChest = true;

        if (OnGetChestChangeEvt != null)
        {
            OnGetChestChangeEvt.Invoke();
        }
    }

    /// <summary>
    /// Clears the counters and both answer lists; the question configs and rightIdx keep their
    /// values.
    /// </summary>
    public void ClearData()
    {
        this.idx = 0;
        this.rightAnswers = 0;
        this.totalAnswers = 0;
        this.nextQuestId = 0;
        this.getExp = 0;
        this.getSilverCoin = 0;
        this.isGetChest = false;
        this.oldAnswerList.Clear();
        this.answerList.Clear();
    }
}

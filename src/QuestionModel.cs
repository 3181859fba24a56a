/*
 * Holds a question's text with its options, plus the live state of the senior exam, which server
 * pushes drive. UpdateQuestionInfo rebuilds the options for the current question,
 * PublishQuestionAnswer marks them right or wrong, and rank pushes refresh the rank set. Each of
 * these raises OnDataChangeEvt. When a push carries no question but names the next type, the model
 * asks the question service for it. infoSelf must be assigned before CheckIsRight and
 * UpdataSelfInfo run, because both write into it directly.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;

public class QuestionCfgModel : LiteModelBase 
{
    public int questionType;
    public int questionId;
    public string questionTxt;
    public int anwser;
    /// <summary>
    /// Parallel lists: selections[i] is the text shown, and originalIds[i] is its server index.
    /// </summary>
    public List<string> selections = new List<string>();
    public List<int> originalIds = new List<int>();

    public QuestionCfgModel(int type, int quesId,string title, List<int> original,List<string> selects)
    {
        this.questionType = type;
        this.questionId = quesId;
        this.questionTxt = title;
        this.originalIds = original;
        this.selections = selects;
    }

    public QuestionCfgModel()
    {

    }
}

public class QuestionModel : LiteModelBase
{
    /// <summary>
    /// Rounds of the exam contest (question_type): county, then guild, then country.
    /// </summary>
    public enum QuestType
    {
        XIANGSHI = 1,
        guildBangdan = 2,
        countryBangdan = 3,
    }

    public int questionType;

    public int idx;
    public long startTime;
    public int questionId;
    public long questionEndTime;
    public List<QuestionAnswerModel> answerList = new List<QuestionAnswerModel>();
    public bool isNext;
    public bool isCanAnswer;
    public string chatGroupId;
    public QuestionRankModel infoSelf;//只有在答完题、正计时提示中才有效
    public QuestionCfgModel questionCfgModel;

    public Action OnDataChangeEvt;
    /// <summary>
    /// True only after a SetElseUpdateData call made with isClick; every server push resets it.
    /// </summary>
    public bool isClickUpdate;


    public QuestionModel()
    {

    }

    public void CheckIsRight(GameS2CSprotoType.game_s2c_question_result.request request)
    {
        infoSelf.playerName = ZoneObjectService.SelfObject.cName;
        infoSelf.isRight = request.is_correct;
        infoSelf.NotifyDatumChange();
    }

    public void UpdataSelfInfo(GameS2CSprotoType.game_s2c_update_question_rank.request data)
    {
        infoSelf.rank = (int)data.self_rank;
        infoSelf.selIdx = (int)data.selection;
        infoSelf.score = (int)data.score;
        infoSelf.NotifyDatumChange();
    }
	/// <summary>
	/// An id above 0 locks every current option as answered. The question window opens unless
	/// isShowTips is set.
	/// </summary>
	public void SetElseUpdateData(game_c2s_answer_senior_question.response data, int questionType, int id, bool isClick = false, bool isShowTips = false)
    {
        isClickUpdate = isClick;
        this.questionType = questionType;
        this.startTime = data.start_time;
        this.isCanAnswer = data.is_can_answer;
        this.chatGroupId = data.group_uid;

        if (id > 0)
        {
            for (int i = 0; i < answerList.Count; i++)
            {
                answerList[i].isAnswer = true;
            }
        }
        if (!isShowTips)
        {
            UIDefWinService.OpenQuestionWin(this);
        }
    }


    /// <summary>
    /// Wraps the updates in SaveBakeData and OnDataSaved, then notifies the set once; ranks are
    /// 1-based list positions.
    /// </summary>
    private void _SetRank(List<question_rank> list)
    {
        if (list != null)
        {
            SetService.gQuestionRankModelSet.SaveBakeData ();
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					var model = SetService.FindElseCreateQuestionRankModel(list[i].role_uid, 0);
					model.SetElseUpdateData(list[i], i + 1);
				}
			}
            SetService.gQuestionRankModelSet.OnDataSaved ();
            SetService.gQuestionRankModelSet.NotifyDataChange ();
        }
    }

    public void UpdateQuestionInfo(GameS2CSprotoType.game_s2c_update_question_info.request data)
    {
        isClickUpdate = false;
        idx = (int)data.order_id;
        questionId = (int)data.question_id;
        questionType = (int)data.question_type;

		// A questionId of 0 means there is no current question, so the config is dropped and no
		// options are built.
		if (questionId > 0)
		{
			List<string> modelSelecelData = new List<string>();
			List<int> modelOriginalData = new List<int>();
            if (data.question_options != null && data.question_options.Count > 0)
            {
                for (int i = 0; i < data.question_options.Count; i++)
                {
                    modelSelecelData.Add(data.question_options[i].opt_str);
                    modelOriginalData.Add((int)data.question_options[i].opt_index);
                }
            }
            questionCfgModel = new QuestionCfgModel((int)data.question_type,(int)data.question_id,data.question_title,modelOriginalData,modelSelecelData);
		}
        else
        {
            questionCfgModel = null;
        }

        answerList.Clear();

        if (questionCfgModel != null && questionCfgModel.selections != null)
        {
            bool isAnswer = data.is_answered;

            for (int i = 0; i < questionCfgModel.selections.Count; i ++)
            {
                QuestionAnswerModel answerModel = new QuestionAnswerModel();
                answerModel.idx = i + 1;
                answerModel.originalQuestionId = questionCfgModel.originalIds[i];
                answerModel.questionId = questionId;
                answerModel.questionType = questionType;
                answerModel.contentTxt = questionCfgModel.selections[i];
                answerModel.isAnswer = isAnswer;
                // isCanAnswer comes from the last SetElseUpdateData call, not from this push.
                answerModel.isCanAnswer = isCanAnswer;
                answerList.Add(answerModel);
            }
        }
        
        questionEndTime = data.end_time;
        // With no current question, a non-zero next_question_type sets isNext and requests that
        // question type.
        if (questionId == 0)
        {
            questionType = (int)data.next_question_type;
			isNext = !(questionType == 0);

            if (isNext)
                Singleton<QuestionService>.instance.QuestAnswerSeniorQuestion(questionType, 0, 0, false, true);
        }
        else
        {
			isNext = false;
        }

        _NotifyChange();
    }

    public void PublishQuestionAnswer(GameS2CSprotoType.game_s2c_publish_question_answer.request data)
    {
        isClickUpdate = false;
        for (int i = 0; i < answerList.Count; i++)
        {
            answerList[i].isAnswer = true;
            // The option whose server index equals right_selection is right, and every other
            // option is error.
            answerList[i].answerState = (answerList[i].originalQuestionId == (int)data.right_selection) ? ShowAnswerSate.right : ShowAnswerSate.error;
        }
        _NotifyChange();
    }

    public void PublicQuestionRankList(GameS2CSprotoType.game_s2c_publish_question_rank_list.request data)
    {
        _SetRank(data.top_ten_list);
        _NotifyChange();
    }

    private void _NotifyChange()
    {
        if (OnDataChangeEvt != null)
            OnDataChangeEvt();
    }

}

/*
 * Handles two quiz modes through server requests and push events. The beginner mode keeps
 * SimpleQuestionModel, which is created lazily by answer or chest responses and cleared on login
 * return or when question id 0 is sent. The senior mode keeps the static QuestionModel. Awake
 * subscribes five push handlers that feed it. Answer requests update it from responses. Every
 * handler except OnQuestionResult recreates the model first if it is null.
 */
using GameSprotoType;
using GameS2CSprotoType;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class QuestionService : Singleton<QuestionService>, IServiceUpdatedCfg, IService
{
    //答题模型
    public static QuestionModel questionModel = new QuestionModel();

    //新人答题
    public static SimpleQuestionModel simpleQuestionModel;

    void Awake()
    {
        //高手答题
        EventService.GSPushEvents.OnUpdateQuestionInfo += OnUpdateQuestionInfo;
        EventService.GSPushEvents.OnPublishQuestionAnswer += OnPublishQuestionAnswer;
        EventService.GSPushEvents.OnQuestionResult += OnQuestionResult;
        EventService.GSPushEvents.OnUpdateQuestionRank += UpdataQuestionRank;
        EventService.GSPushEvents.OnPublishQuestionRankList += OnPublishTopTenList;

        // Created here, after the static initializer has built questionModel, so the self-rank
        // model exists before any push arrives.
        questionModel.infoSelf = SetService.CreateGlobalModel<QuestionRankModel>();
    }

    private void Destory()
    {
        EventService.GSPushEvents.OnUpdateQuestionInfo -= OnUpdateQuestionInfo;
        EventService.GSPushEvents.OnPublishQuestionAnswer -= OnPublishQuestionAnswer;
        EventService.GSPushEvents.OnQuestionResult -= OnQuestionResult;
        EventService.GSPushEvents.OnUpdateQuestionRank -= UpdataQuestionRank;
        EventService.GSPushEvents.OnPublishQuestionRankList -= OnPublishTopTenList;
    }

    #region  新人答题
    public void onUpdatedCfgLoaded()
    {
        // Runs after config load or update and fills the beginner-mode award set.
        SetService.FillAllSimpleQuestionAwardModel(SetService.gSimpleQuestionAwardModelSet);
    }

    void onReturnToLogin()
    {
        if (simpleQuestionModel != null)
        {
            simpleQuestionModel.ClearData();
        }
    }

    /// <summary>
    /// 获取所有的配置信息
    /// </summary>
    /// <returns></returns>
    public static List<SimpleQuestionAwardModel> GetSimpleQuestionAwardList()
    {
        List<SimpleQuestionAwardModel> list = SetService.gSimpleQuestionAwardModelSet.GetAllModels();
        if (list == null || list.Count == 0) SetService.FillAllSimpleQuestionAwardModel(SetService.gSimpleQuestionAwardModelSet);
        return list;
    }

    /// <summary>
    /// 快速答题答题接口
    /// </summary>
    /// <param name="id"></param>
    /// <param name="sel">选项序号</param>
    /// <param name="oriSel">选项原始ID</param>
    /// <param name="type"></param>
    public void QuestAnwserSimpleQuestion(int id, int sel, int oriSel, int type)
    {
        // Clearing happens before the request is sent, so old beginner data is gone even if the
        // server later returns an error.
        if (id == 0 && simpleQuestionModel != null)
        {
            simpleQuestionModel.ClearData();
        }

        // Only oriSel goes to the server; sel, the displayed position, is kept locally with the
        // response. Nothing happens on a nonzero errno.
        GameFacade.QuestAnswerPrimaryQuestion(id, oriSel, type, delegate (Sproto.SprotoTypeBase rsp)
         {
             var response = (game_c2s_answer_primary_question.response)rsp;
             if (response.errno == 0)
             {
                 if (simpleQuestionModel == null)
                 {
                     simpleQuestionModel = new SimpleQuestionModel();
                 }
                 simpleQuestionModel.SetQuestionData(response, id, sel);

                 var win = UIService.FindWindow(9220000);
                 // Opens the window only when it is absent or closed, so each later answer updates
                 // the model without reopening an open window.
                 if (win == null || (win != null && !win.isOpen))
                 {
                     UIDefWinService.OpenSimpleQuestionWin(simpleQuestionModel);
                 }
             }
         });
    }

    /// <summary>
    /// 领取答题宝箱
    /// </summary>
    /// <param name="action">//简易答题领取宝箱后回调</param>
    public void QuestGetQuestionChest(Action action = null)
    {
        // The caller's action runs only on errno 0, after the model records the chest as taken.
        GameFacade.QuestGetQuestionChest(delegate (Sproto.SprotoTypeBase rsp)
      {
          var response = (game_c2s_get_question_chest.response)rsp;
          if (response.errno == 0)
          {
              if (simpleQuestionModel == null)
              {
                  simpleQuestionModel = new SimpleQuestionModel();
              }
              simpleQuestionModel.SetGetChest();
              if (action != null) action();
          }
      });
    }
    #endregion

    #region 高手答题
    public void QuestAnswerSeniorQuestion(int questionType, int id, int selOriginId, bool isClick = false, bool isShowTips = false)
    {
        GameFacade.QuestAnswerSeniorQuestion(questionType, id, selOriginId, delegate (Sproto.SprotoTypeBase rsp)
        {
            var response = (game_c2s_answer_senior_question.response)rsp;
            if (response.errno == 0)
            {
                if (questionModel == null)
                {
                    questionModel = new QuestionModel();
                }
                // Stores the response; isClick and isShowTips are passed through to the model.
                questionModel.SetElseUpdateData(response, questionType, id, isClick, isShowTips);

                if (isShowTips)
                {
                    // Picks message 310109 when the response allows answering, otherwise 310110.
                    // In both cases the question window opens from the message callback, after the
                    // message.
                    UIDefWinService.ShowMessage(response.is_can_answer ? 310109 : 310110, () =>
                    {
                        UIDefWinService.OpenQuestionWin(questionModel);
                    });
                }
            }
        });
    }

    private void OnPublishQuestionAnswer(game_s2c_publish_question_answer.request request)
    {
        if (questionModel == null)
        {
            questionModel = new QuestionModel();
        }
        questionModel.PublishQuestionAnswer(request);
    }

    private void OnPublishTopTenList(game_s2c_publish_question_rank_list.request request)
    {
        if (questionModel == null)
        {
            questionModel = new QuestionModel();
        }
        questionModel.PublicQuestionRankList(request);
    }

    private void OnUpdateQuestionInfo(game_s2c_update_question_info.request request)
    {
        if (questionModel == null)
        {
            questionModel = new QuestionModel();
        }
        questionModel.UpdateQuestionInfo(request);
    }

    private void OnQuestionResult(game_s2c_question_result.request request)
    {
        // Shows text 310117 for a correct answer and 310118 otherwise, then lets the model check
        // the result.
        if (request.is_correct) UIDefWinService.ShowPopHintByTextId(310117, null);
        else UIDefWinService.ShowPopHintByTextId(310118, null);

        questionModel.CheckIsRight(request);
    }

    private void UpdataQuestionRank(game_s2c_update_question_rank.request request)
    {
        if (questionModel == null) { questionModel = new QuestionModel(); }
        questionModel.UpdataSelfInfo(request);
    }
    #endregion
}

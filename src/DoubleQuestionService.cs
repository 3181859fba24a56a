/*
 * Keeps one global DoubleQuestionModel, fills it from two server pushes (question info and
 * published answers), and sends the player's chosen option. Awake creates the model and subscribes
 * to both pushes, and OnDestroy unsubscribes them, so the handlers only run while this singleton
 * lives. When the pushed answer is for the last question (cur_index equals total_index), the
 * question window closes four seconds later. onReturnToLogin destroys the old model and creates a
 * new one, so gCurrQuestion is replaced rather than reset.
 */
using UnityEngine;
using GameS2CSprotoType;
using System.Collections;

public class DoubleQuestionService : Singleton<DoubleQuestionService>
{
    public static DoubleQuestionModel gCurrQuestion { get; private set; }

    void Awake()
    {
        gCurrQuestion = SetService.CreateGlobalModel<DoubleQuestionModel>();

        EventService.GSPushEvents.OnMateQuestionInfo += OnDoubleQuestionEvt;
        EventService.GSPushEvents.OnMateQuestionAnswer += OnDoublePublishAnswer;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnMateQuestionInfo -= OnDoubleQuestionEvt;
        EventService.GSPushEvents.OnMateQuestionAnswer -= OnDoublePublishAnswer;
    }



    void OnDoubleQuestionEvt(game_s2c_mate_question_info.request request)
    {
        gCurrQuestion.UpdateFromNet(request);
    }

    void OnDoublePublishAnswer(game_s2c_mate_question_answer.request request)
    {
        gCurrQuestion.PublishFromNet(request);
        // Only the answer whose index matches the total schedules the close, e.g. answer 5 of 5.
        if (request.cur_index == request.total_index)
        {
            // The coroutine is stopped by name before it starts again, so a repeated final push
            // restarts the four-second wait instead of adding a second close timer.
            StopCoroutine("WaitToCloseWin");
            StartCoroutine("WaitToCloseWin");
        }
    }

    IEnumerator WaitToCloseWin()
    {
        yield return new WaitForSeconds(4);
        UIService.CloseWindow(Singleton<UIDefCfg>.instance.doubleQuestionWin);
    }



    public static void SelectAnswer(MarriageQuestionOptionModel option)
    {
        if (option == null) return;
        if (gCurrQuestion == null) return;
        // A selection is accepted only while the model reports isIdle, and the local Select runs
        // before the request goes out.
        if (!gCurrQuestion.isIdle) return;

        gCurrQuestion.Select(option);
        // The request sends the current question id and the option's originalId, not the option
        // object.
        GameFacade.QueskDoubleAnswerQuestion(gCurrQuestion.questionId, option.originalId, 5);
    }

    void onReturnToLogin()
    {
        //销毁上次题目
        if (gCurrQuestion != null)
        {
            // The old model is a Unity object, so it is destroyed before the static reference is
            // pointed at a fresh one.
            GameObject.Destroy(gCurrQuestion);
        }
        
        //创建新的
        gCurrQuestion = SetService.CreateGlobalModel<DoubleQuestionModel>();
    }
}

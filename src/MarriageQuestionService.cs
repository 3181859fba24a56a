/*
 * Singleton that owns the shared current quiz question. Awake creates it as a global model and
 * subscribes to the question and answer pushes, which OnDestroy unsubscribes. An answer push
 * updates the model and starts a four-second delay before the quiz window closes. SelectAnswer
 * records the player's choice and sends it with the question id and option index, but only while
 * the question is idle.
 */
using GameS2CSprotoType;
using System.Collections;
using UnityEngine;

/// <summary>
/// 婚宴答题服务
/// </summary>
public class MarriageQuestionService : Singleton<MarriageQuestionService>
{
    public static MarriageQuestionModel gCurrQuestion { get; private set; }

    private void Awake()
    {
        gCurrQuestion = SetService.CreateGlobalModel<MarriageQuestionModel>();
        EventService.GSPushEvents.OnMarryQuestionInfo += OnMarryQuestionEvt;
        EventService.GSPushEvents.OnMarryQuestionAnswerInfo += OnMarryPublishAnswer;
    }

    private void OnDestroy()
    {
        EventService.GSPushEvents.OnMarryQuestionInfo -= OnMarryQuestionEvt;
        EventService.GSPushEvents.OnMarryQuestionAnswerInfo -= OnMarryPublishAnswer;
    }

    private void OnMarryQuestionEvt(game_s2c_marry_question_info.request request)
    {
        gCurrQuestion._UpdateFromNet(request);
    }

    private void OnMarryPublishAnswer(game_s2c_marry_question_answer_info.request request)
    {

        gCurrQuestion.PublishAnswerFromNet(request);
        // Stopping by name before starting means a second answer push restarts the four-second
        // delay instead of running two.
        StopCoroutine("WaitToCloseWin");
        StartCoroutine("WaitToCloseWin");
    }

    IEnumerator WaitToCloseWin()
    {
        yield return new WaitForSeconds(4f);
        UIService.CloseWindow(Singleton<UIDefCfg>.instance.marryQuestionWin);
    }

    public static void SelectAnswer(MarriageQuestionOptionModel option)
    {
        if (option == null) return;
        if (gCurrQuestion == null) return;
        // Select sets the state to answered, so this check blocks a second answer to the same
        // question.
        if (!gCurrQuestion.isIdle) return;

        gCurrQuestion.Select(option);
        GameFacade.QueskAnswerQuestion(gCurrQuestion.questionId, option.idx);
    }

    /// <summary>
    /// Destroys the current model and creates a new global one in its place.
    /// </summary>
    private void onReturnToLogin()
    {
        if (gCurrQuestion != null)
        {
            Destroy(gCurrQuestion);
        }
        gCurrQuestion = SetService.CreateGlobalModel<MarriageQuestionModel>();
    }
}

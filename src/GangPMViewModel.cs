/*
 * Shows the question window while this mode is active. A pushed question opens it unless the
 * remembered window is still open, and entering checks once for a question already waiting.
 * Exiting unsubscribes and closes the window.
 */
using UnityEngine;

public class GangPMViewModel : PlayingMethodViewModel
{
    private WindowModel mQuestionWin;

    protected override void DoEnter()
    {
        base.DoEnter();

        EventService.GSPushEvents.OnAlcoholQuestion += OnAlcoholQuestionEvt;

        // Passed null because the handler ignores its request; it opens the window only in a valid
        // time and when the current question has text.
        OnAlcoholUpdateEvt(null);
    }

    protected override void DoExit()
    {
        base.DoExit();

        EventService.GSPushEvents.OnAlcoholQuestion -= OnAlcoholQuestionEvt;

        UIService.CloseWindow(Singleton<UIDefCfg>.instance.taoistsQuestionWinId);
    }

    private void OnAlcoholUpdateEvt(GameS2CSprotoType.game_s2c_alcohol_update.request request)
    {
        if (WineAndTaoistsService.gWineTaoists.isValidTime)
        {
            if (mQuestionWin == null || !mQuestionWin.isOpen)
            {
                if (!string.IsNullOrEmpty(WineAndTaoistsService.gCurrQuestion.questionTxt))
                {
                    UIService.OpenWin(Singleton<UIDefCfg>.instance.taoistsQuestionWinId, WineAndTaoistsService.gCurrQuestion);
                }
            }
        }
    }

    private void OnAlcoholQuestionEvt(GameS2CSprotoType.game_s2c_alcohol_question.request request)
    {
        if (mQuestionWin == null || mQuestionWin.isClose)
        {
            mQuestionWin = UIService.OpenWin(Singleton<UIDefCfg>.instance.taoistsQuestionWinId, WineAndTaoistsService.gCurrQuestion);
        }
    }
}

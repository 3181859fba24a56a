/*
 * Draws one 20V20 sign-up time slot and sends sign-in or cancel requests for its cfgId.
 */
using System.Collections.Generic;

public class BattleFieldWin_Content_20V20_TimeItem :UIViewModelBase
{
    public UIWidget bg;
    public LabelModel enteredTimeLab;
    public LabelModel startTimeLab;
    public LabelModel enteredNumLab;
    public ButtonModel enteredBtn;
    public ButtonModel cancelBtn;
    public LabelModel noOpenLab;
    public UISprite overed;
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // The background shows only for an odd memId, for example 1 and 3 but not 2.
        bg.gameObject.SetActive(memId % 2 != 0);

        Pvp20TimeModel model = datum as Pvp20TimeModel;
        if (model != null)
        {
            enteredTimeLab.SetTextByParam(new List<object> { model.startSignTime, model.stopSignTime });
            startTimeLab.SetTextByStr(model.startFightTime);
            enteredNumLab.SetTextByStr(model.enteredCount.ToString());

            // Each state object follows its own model flag, so the model alone decides which
            // buttons and marks appear together.
            noOpenLab.gameObject.SetActive(model.notOpen);
            enteredBtn.gameObject.SetActive(model.canSignIn);
            cancelBtn.gameObject.SetActive(model.canCancel);
            overed.gameObject.SetActive(model.over);
        }
    }

    void OnClickEnteredBtn(ButtonModel btn)
    {
        Pvp20TimeModel model = datum as Pvp20TimeModel;
        if (model != null)
        {
            // The row itself is not changed here after the request is sent.
            GameFacade.Quest20V20SignIn(model.cfgId);
        }
    }

    void OnClickCancelBtn(ButtonModel btn)
    {
        Pvp20TimeModel model = datum as Pvp20TimeModel;
        if (model != null)
        {
            GameFacade.Quest20V20CancelSign(model.cfgId);
        }
    }

}

/*
 * Shows the extra awards for covering every slot of the shared RuYi activity model, and lets the
 * player pay for a one-key full cover or claim the award. OnOpen binds the model held by
 * CommonActivityService as the window datum and refreshes. DoUpdateView then caches it in ruyi,
 * fills the award list and shows the buttons by the model's state. Both click handlers send a
 * request and close the window only when the reply's errno equals the success code.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;

public class OneKeyAllCoverWin : WindowModel
{
    public AdapterBase awardAdapter;
    public ButtonModel btn_Cover;
    public UISprite btn_AlreadyGeted;
    public ButtonModel btn_GotoGet;

    /// <summary>
    /// Set by DoUpdateView only when the datum is non-null; the full-cover click reads the price
    /// and the consume item from it.
    /// </summary>
    private RuYiModel ruyi;

    void OnOpen()
    {
        datum = CommonActivityService.ruYiModel;
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

		if (datum == null)
        {
            return;
        }

        ruyi = datumAs<RuYiModel>();
        awardAdapter.SetLiteData_New<ItemInfoModel>(ruyi.allCoverExtraAwards);

        RefreshBtns(ruyi);
    }

    public void OnClickOneKeyAllCoverBtn(ButtonModel btn)
    {
        // A zero full-cover price skips the cost dialog and only shows a hint popup.
        if (ruyi.curAllCoverPrice != 0)
        {
            string finalText = TextService.GetTextModelFinalText(465009);
            // The cost dialog lists one item, the current consume item at the full-cover price;
            // the request is sent only from the dialog's confirm callback.
            UIDefWinService.ShowCostItemsDefaultWin(finalText, new List<ItemInfoModel> { new ItemInfoModel(ruyi.curConsumeId, ruyi.curAllCoverPrice, itemBindType.all) }, (noise, win) =>
            {
                // Sends index 0 with the flag set, the same arguments RuYiDrawWin uses for its
                // full cover.
                GameFacade.QuestLuckyLotteryOver(0, true, (SprotoTypeBase rsp) =>
                {
                    GameSprotoType.game_c2s_lucky_lottery.response msg = rsp as GameSprotoType.game_c2s_lucky_lottery.response;

                    if (msg != null && msg.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    {
                        CloseSelf();
                    }
                });

                // The cost dialog is closed right after the request is sent, without waiting for
                // the reply.
                if (win != null) win.CloseSelf();
            });
        }
        else
        {
            UIDefWinService.ShowPopHint(465016);
        }
    }

    public void OnClickGetBtns()
    {
        GameFacade.QuestLuckyLotteryOneKeyAward((SprotoTypeBase rsp) =>
        {
            GameSprotoType.game_c2s_get_lottery_onekey_award.response msg = rsp as GameSprotoType.game_c2s_get_lottery_onekey_award.response;
            if (msg != null && msg.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                CloseSelf();
            }
        });
    }

    private void RefreshBtns(RuYiModel model)
    {
        // Each button is shown for one state only, so in any other state all three stay hidden.
        SetGameObjectState(btn_Cover, model.state == RuYiAllCoveredState.CanNotGotoGet);
        SetGameObjectState(btn_AlreadyGeted, model.state == RuYiAllCoveredState.AlreadyGeted);
        SetGameObjectState(btn_GotoGet, model.state == RuYiAllCoveredState.WaitToGet);
    }
}

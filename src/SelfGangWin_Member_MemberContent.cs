/*
 * Handles the member tab's actions: leaving the gang behind a confirmation dialog, opening the
 * gang list window, and passing sort changes to the member adapter. Quitting goes from ShowMessage
 * to ResultEvt to the quit request. The parent window closes only after the server reports
 * success.
 */
using System.Collections.Generic;

/// <summary>
/// 成员列表Win_Content
/// </summary>
public class SelfGangWin_Member_MemberContent : FragmentModel
{
    public SelfGangWin_Info_MemberAdapter adapter;

    public int cancelBtnId = 290153;
    public int offGangBtnId = 290154;

    private void OnClickQuitGangBtn(ButtonModel btn)
    {
        bool showConfirm = true;
        int textId = 0;


        // The prompt text is 290131 only when the player's own member entry is found; otherwise
        // textId stays 0.
        PlayerGangMemberModel member = GangService.memberSet.FindModel(x => x.isSelf);
        if (member != null)
        {
            textId = 290131;
        }

        if (showConfirm)
        {
            var l = new List<ConfirmWinBtn>();
            l.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelBtnId, WindowModel.ModalResult.mrCancel));
            l.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, offGangBtnId, WindowModel.ModalResult.mrOK));
            // The left button cancels and the right button confirms. ResultEvt is given the dialog
            // window and acts only on mrOK.
            UIDefWinService.ShowMessage(textId, null, 0, ResultEvt, l);
        }
    }

    private void ResultEvt(WindowModel win)
    {
        if (win != null && win.modelResult == WindowModel.ModalResult.mrOK)
        {
            GameFacade.QuestQuitLeague((rsp) => {
                GameSprotoType.game_c2s_quit_league.response response = (GameSprotoType.game_c2s_quit_league.response)rsp;
                if (response.errno == 0)
                {
                    // The parent window is closed before the success hint is shown.
                    UIService.CloseWindow(this.parentWindow);
                    UIDefWinService.ShowPopHintByTextId(290132, null);
                }
            });
        }
    }

    private void OnClickGangListBtn(ButtonModel btn)
    {
        Intent intent = new Intent(null, btn.windowParam);
        // The gang list window is opened with gang creation turned off.
        intent.SetValue("isShowCreate", false);
        UIService.OpenWindow(intent);

    }
    private void SortTypeChange(int type)
    {
        if (adapter != null)
        {
            adapter.ChangeSortType(type);
        }
    }

    private void SortOrderChange(bool up)
    {
        if (adapter != null)
        {
            adapter.ChangeSortOrder(up);
            // After an order change the adapter is refreshed so the list redraws.
            adapter.Refresh();
        }
    }
}

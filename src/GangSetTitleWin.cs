/*
 * Lets the user grant another player a gang title, or revoke one, through a server request. The
 * player arrives as the window datum. DoUpdateView shows the player's name and current title and
 * hands that title to the adapter, which preselects it in the list. Item clicks come back through
 * OnTitleItemClick, the only place mSelTitleModel is set, and both buttons act only once a title
 * is selected. A successful reply shows a hint and closes the window; on a non-zero errno nothing
 * happens here.
 */
using System.Collections.Generic;

/// <summary>
/// 族长设置主窗口Fragment（族长）
/// </summary>
public class GangSetTitleWin : WindowModel
{
    public LabelModel contentLab;

    public GangSetTitleWin_Adapter adapter;

    /// <summary>
    /// Title chosen in the list. It is cleared on every view update, so an earlier choice is not
    /// reused for a new player.
    /// </summary>
    private PlayerGangTitleCfgModel mSelTitleModel;

    private string mTargetUid;

    private PlayerLiteInfoModel playerModel;

    public int masterTittleId = 1;

    public int setInfoTxtId = 290912;
    public int cancelBtnTxt = 100002;

    public int setBtnTxt = 290911;

    private void OnOpen()
    {
        // The target player arrives under the "cmdData" key, and DoUpdateView casts it to
        // PlayerLiteInfoModel.
        this.datum = intent.GetValue<ModelBase>("cmdData",null);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mSelTitleModel = null;
        playerModel = this.datum as PlayerLiteInfoModel;
        if (playerModel == null)
        {
            // With no player, the target uid is empty and the adapter and label are left as they
            // were.
            this.mTargetUid = string.Empty;
        }
        else
        {
            this.mTargetUid = playerModel.uid;

            // Passing the current title lets the adapter preselect that entry in the list.
            adapter.SetParam(playerModel.gangTitle);
            PlayerGangTitleCfgModel titleCfgModel = SetService.FindElseCreatePlayerGangTitleCfgModel(playerModel.gangTitle, playerModel.gangTitle);

            // The label gets two arguments: the player name, then the title name. The title name
            // is empty when there is no config or no name text.
            SetLabelData(contentLab
                , new List<object>(){ playerModel.playerName
                    , titleCfgModel == null || titleCfgModel.nameTxt == null ? string.Empty: titleCfgModel.nameTxt.finalText});
        }


    }

    private void OnTitleItemClick(PlayerGangTitleCfgModel model)
    {
        mSelTitleModel = model;
    }

    private void OnCancelTitleBtn(ButtonModel btn)
    {
        if (mSelTitleModel != null)
        {
            // Sends the selected title with 0 as the third argument, while OnSetTitleBtn sends 1.
            GameFacade.QuestSetLeagueTitle(mSelTitleModel.title, mTargetUid, 0, rsp => {
                GameSprotoType.game_c2s_set_league_title.response response = (GameSprotoType.game_c2s_set_league_title.response)rsp;
                if (response.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(290903);
                    CloseSelf();
                }
            });
        }
    }

    private void OnSetTitleBtn(ButtonModel btn)
    {
        if (mSelTitleModel != null && playerModel != null)
        {
            // Granting the title whose id equals masterTittleId (1 by default) first opens a
            // confirmation naming the player; any other title is sent at once.
            if (mSelTitleModel.title == this.masterTittleId)
            {
                List<ConfirmWinBtn> btnDatumList = new List<ConfirmWinBtn>();
                btnDatumList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelBtnTxt, WindowModel.ModalResult.mrCancel));
                btnDatumList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, setBtnTxt, WindowModel.ModalResult.mrOK));
                UIDefWinService.ShowMessage(setInfoTxtId, new List<object>() { playerModel.playerName }, 0, w =>
                {
                    if (w.modelResult == WindowModel.ModalResult.mrOK)
                    {
                        GameFacade.QuestSetLeagueTitle(mSelTitleModel.title, playerModel.uid, 1, rsp => {
                            GameSprotoType.game_c2s_set_league_title.response response = (GameSprotoType.game_c2s_set_league_title.response)rsp;
                            if (response.errno == 0)
                            {
                                UIDefWinService.ShowPopHintByTextId(290904);
                                CloseSelf();
                            }
                        });
                    }
                }, btnDatumList);
            }
            else
            {
                GameFacade.QuestSetLeagueTitle(mSelTitleModel.title, playerModel.uid, 1, rsp => {
                    GameSprotoType.game_c2s_set_league_title.response response = (GameSprotoType.game_c2s_set_league_title.response)rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(290904);
                        CloseSelf();
                    }
                });
            }
        }
    }
}

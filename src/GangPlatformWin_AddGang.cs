/*
 * The join-a-gang panel: it shows the selected gang's declaration and routes its buttons to the
 * list adapter or to server requests. DoUpdateView caches the PlayerGangModel from datum in model,
 * which the contact button uses for the leader uid. A search with empty input reloads the paged
 * list; otherwise it looks up the trimmed id. Applying is refused while the player already has a
 * gang.
 */
using System.Collections.Generic;

public class GangPlatformWin_AddGang : UIViewModelBase
{
    public UIInput input;
    public LabelModel enounceLab;

    public GangPlatformWin_AddGang_Adapter adapter;

    private PlayerGangModel model;

    private BaseCmdExecutor mCmdExecutor = null;

    /// <summary>
    /// Clears the declaration and the search box before base.DoEnable, so a reopened panel starts
    /// blank until a gang is selected again.
    /// </summary>
    protected override void DoEnable()
    {
        enounceLab.SetTextByStr(string.Empty);
        input.value = string.Empty;
        base.DoEnable();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        model = datumAs<PlayerGangModel>();
        if(model != null)
        {
            enounceLab.SetTextByStr(model.enounce);
        }
    }

    void OnClickSearchBtn(ButtonModel btn)
    {
        if(string.IsNullOrEmpty(input.value))
        {
            adapter.ResetList();
        }
        else
        {
            adapter.SearchGangById(input.value.Trim());
        }
    }
    void OnClickOnKeyApplyBtn(ButtonModel btn)
    {
        adapter.OneKeyApplyGang();
    }
    void OnClickApplyAddBtn(ButtonModel btn)
    {
        if (GangService.instance.GetSelfGangModel() != null) {
            UIDefWinService.ShowPopHintByTextId(290031);
            return;
        }
        var model = datumAs<PlayerGangModel>();
        if(model != null)
        {
            // Applies to the single gang in datum. Only errno 0 shows the success hint with that
            // gang's name.
            GameFacade.QuestApplyLeague(new List<string>(){ datum.uid }, rsp =>
            {
                var response = (GameSprotoType.game_c2s_apply_league.response)rsp;
                if (response != null)
                {
                    if (response.errno.Equals(0))
                    {
                        UIDefWinService.ShowPopHintByTextId(290017, new List<object>() { model.gangName });
                    }
                }
            });
        }
    }
    void OnClickContactLeaderBtn(ButtonModel btn)
    {
        if(model != null)
        {
            // Removes the previous executor first, so repeated clicks keep just one set of message
            // commands, addressed to model.headUid, running.
            CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
            mCmdExecutor = CmdService.ExecuteParallelCmds(UtilityService.Fmt.GetSendMessageCmds(model.headUid));
        }
    }
    void OnClickSetSpecialGangBtn(ButtonModel btn)
    {
    }
}

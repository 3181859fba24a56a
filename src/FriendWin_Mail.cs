/*
 * Drives the mail tab of a friend window. The list board shows every mail in MailService's shared
 * set, and clicking a row (forwarded by FriendWin_MailItem) shows that mail in the content panel
 * and, if it is unread, asks the server to mark it read. After each rebuild of the list, the board
 * reselects the previously chosen mail, or failing that the same row, by simulating a click, and
 * no read request is sent during such simulated clicks. The panel's buttons claim attachments or
 * delete the shown mail after local checks, and the bulk buttons claim or delete all mail and then
 * refetch the whole list.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;

public class FriendWin_Mail : FragmentModel
{
    public FriendWin_MailAdapterBoard adapter;
    public FriendWin_MailContent content;
    public ToggleModel meetToggle;

    protected override void OnEnable()
    {
        base.OnEnable();
        // meetToggle stays hidden while this tab is enabled; OnDisable shows it again.
        SetGameObjectState(meetToggle, false);
        // Opening the tab selects row 0 and replays a click on the selection, so the content panel
        // has a mail to show right away.
        adapter.SetSelIdx(0);
        adapter.SimulationClickSel();
    }

    void OnDisable()
    {
        SetGameObjectState(meetToggle, true);
    }

    void _ReadMailResponse(bool hasMail)
    {
        if (!hasMail) {

        }
    }

    void OnClickMailItem(UIViewModelBase view)
    {
        // SetSelItem records both the mail and its row, which DoUpdateExtViewModel uses to restore
        // the selection after the list is rebuilt.
        adapter.SetSelItem(view);
        SetViewDatum(content, view.datum);

        PlayerMailModel mail = view.datum as PlayerMailModel;
        // Only a real click on an unread mail sends a read request; a simulated click from
        // reselection after a rebuild leaves the read state alone.
        if (mail != null && !mail.read && !UIViewModelBase.isSimulationClicking)
        {
            MailService.RequestReadMail(mail, _ReadMailResponse);
        }
    }

    void OnClickGetAttachmentBtn(ButtonModel btn)
    {
        PlayerMailModel mail = content.datum as PlayerMailModel;
        if (mail != null)
        {
            // CheckCanGetItems reports success or a reason; on failure the reason is shown as a
            // tip and no request is sent.
            OperationResult oper = mail.CheckCanGetItems();
            if(oper.success){
                MailService.RequestGetItems(mail, _ReadMailResponse);
            }else{
                UILogicService.ShowOperationResultTips(oper);
            }
        }
    }

    void OnClickDelMailBtn(ButtonModel btn)
    {
        PlayerMailModel mail = content.datum as PlayerMailModel;
        if (mail != null)
        {
            // A mail with unclaimed items is not deleted at once: message 10065 is shown first,
            // and the delete request is sent only from its callback.
            OperationResult result = mail.CheckCanDel();
            if(result.success)
            {
                // Pop hint text 10062 appears only after the server confirms the delete, because
                // RequestDelMail calls back only when errno is 0.
                MailService.RequestDelMail(mail, () => {
                    UIDefWinService.ShowPopHintByTextId(10062); 
                });
            }else if(result.result == OperationResultEnum.mailItemNoGot)
            {
               UIDefWinService.ShowMessage(10065, () => {
                    MailService.RequestDelMail(mail, () => {
                        UIDefWinService.ShowPopHintByTextId(10062); 
                    });
               }); 
            }else{
                UILogicService.ShowOperationResultTips(result);
            }
        }
    }

    void OnClickGetAllMailBtn(ButtonModel btn)
    {
        // After the claim-all reply, the full list is fetched again; ClearWhenGetMail replaces the
        // set's contents with it.
        GameFacade.QuestGetAllMail(
        delegate (SprotoTypeBase rsp) {
            MailService.ClearWhenGetMail();
        });
    }

    void OnClickDeleteAllMailBtn(ButtonModel btn)
    {
        GameFacade.QuestDeleteAllMail(
        delegate (SprotoTypeBase rsp) {
            GameSprotoType.game_c2s_onekey_del_mail.response response = (GameSprotoType.game_c2s_onekey_del_mail.response)rsp;
            // Only errno 0 counts as success; then the list is refetched, and the board scrolls to
            // the top once the new list is in the set.
            if (response.errno.Equals(0))
            {
                UIDefWinService.ShowPopHintByTextId(10062);
                MailService.ClearWhenGetMail(
                    delegate {
                        adapter.MoveToTop();
                    });
            }
        });
    }
}
/// <summary>
/// List board for the mail tab, bound to the shared mail set; it keeps the last chosen mail and row
/// so the selection survives each rebuild of its data.
/// </summary>
public class FriendWin_MailAdapterBoard : AdapterBase
{
    PlayerMailModel mSelMail = null;
    int mSelMailIndex = 0;

    protected override void Awake()
    {
        base.Awake();
        // Binding to MailService's set ties the board to the same set that MailService updates and
        // calls NotifyDataChange on.
        datum = MailService.mMailSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<PlayerMailModel> items = Singleton<MailService>.instance.GetAllMails();
        if (items != null)
        {
            // ConvertAll builds a new list typed as ModelBase; a null mail list leaves data null,
            // and DoUpdateExtViewModel then selects nothing.
            data = items.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (data != null && data.Count > 0)
        {
            // The same mail is preferred; if it is no longer in the list, or none was chosen, the
            // saved row index is used instead.
            if (!SelectByDatum())
            {
                SelectByIndex();
            }
        }
    }

    bool SelectByDatum()
    {
        UIViewModelBase view = GetViewByDatum(mSelMail);
        if (view == null) { return false; }
        view.SimulationClickMast();
        return true;
    }

    void SelectByIndex()
    {
        int toIdx = mSelMailIndex;
        // The clamp keeps the row inside the shrunken list: if row 5 was selected and 3 mails
        // remain, row 2 is clicked.
        toIdx = Mathf.Clamp(toIdx, 0, data.Count - 1);
        UIViewModelBase view = GetViewByDatum(data[toIdx]);
        if (view != null)
        {
            view.SimulationClickMast();
        }
    }

    public void SetSelItem(UIViewModelBase view)
    {
        // A null view resets the selection to row 0 and forgets the mail, but keeps the old row
        // index for the index fallback.
        SetSelIdx(view != null ? view.memId : 0);
        mSelMail = view != null ? view.datum as PlayerMailModel : null;
        mSelMailIndex = view != null ? view.memId : mSelMailIndex;
    }
}

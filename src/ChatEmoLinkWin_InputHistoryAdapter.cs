/*
 * Lists the stored chat input history in the picker and rebuilds the list whenever the history
 * reports a change. The handler is added in Awake and removed in DoOnDestroy, each only when the
 * history object exists.
 */
using UnityEngine;

public class ChatEmoLinkWin_InputHistoryAdapter : AdapterBase
{
    #region implemented abstract members of AdapterBase

    protected override void Awake()
    {
        base.Awake();
        if (LocalDataService.gChatHistory != null)
        {
            LocalDataService.gChatHistory.onDatumChangeEvts += Refresh;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (LocalDataService.gChatHistory != null)
        {
            LocalDataService.gChatHistory.onDatumChangeEvts -= Refresh;

        }
    }

    protected override void OnOrganizeData()
    {
        // The history's own list order is kept.
        var his = LocalDataService.gChatHistory.inputHis;
        liteData = his.ConvertAll(x => { return x as LiteModelBase; });
    }
    #endregion
}

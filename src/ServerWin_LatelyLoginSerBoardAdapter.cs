/*
 * Lists the account's history servers, hisServ, as the adapter's lite data whenever data is
 * organised.
 */
using UnityEngine;

public class ServerWin_LatelyLoginSerBoardAdapter : AdapterBase {
    protected override void OnOrganizeData() {
        liteData = GameStateService.account.hisServ.ConvertAll(x => (LiteModelBase)x);
    }
}

/*
 * Shows the account's recommended servers. When the account or its recServ list is null, the list
 * is cleared.
 */
using UnityEngine;

public class ServerWin_RecommendSerBoardAdapter : AdapterBase {
    protected override void OnOrganizeData() {
        if (GameStateService.account != null && GameStateService.account.recServ != null) {
            liteData = GameStateService.account.recServ.ConvertAll(x => (LiteModelBase)x);
        }
        else {
            liteData = null;
        }
    }
}

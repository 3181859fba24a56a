/*
 * Holds the server list passed to SetData and exposes it as lite data on each refresh.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerWin_ServerBoardAdapter : AdapterBase {
    List<ServerInfo> servList;

    protected override void OnOrganizeData() {
        base.OnOrganizeData();
        // A null list leaves the lite data as it was.
        if (servList != null) {
            liteData = servList.ConvertAll(x => (LiteModelBase)x);
        }
    }

    public void SetData(List<ServerInfo> list) {
        servList = list;
        // Refresh re-runs OnOrganizeData, so the new list shows at once.
        Refresh();
    }
}

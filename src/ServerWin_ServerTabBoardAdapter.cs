/*
 * Builds the range tabs for the server list, one tab per ten servers, and rebuilds them whenever a
 * new server list arrives. Each tab carries a 1-based inclusive range and an isnew flag. The flag
 * is set when any server in that range is new.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerWin_ServerTabBoardAdapter : AdapterBase {

    protected override void Awake()
    {
        base.Awake();
        EventService.ASResponseEvents.OnGetServListSucceedEvt += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.ASResponseEvents.OnGetServListSucceedEvt -= Refresh;
    }
    protected override void OnOrganizeData() {
        List<LiteModelBase> arr = new List<LiteModelBase>();
        int arrLength = 0;
        if (GameStateService.account.serverList != null){
            int serverCount = GameStateService.account.serverList.Count;
            // For example, 23 servers give ceil(2.3) = 3 tabs: 1-10, 11-20 and 21-30. The last
            // tab's max is past the count, and ServerListView clamps it when loading.
            arrLength = Mathf.CeilToInt(serverCount / 10f);            
        }
        for (int i = 0; i < arrLength; i++) {
            ServerTab item = new ServerTab();
            item.min = 1 + i * 10;
            item.max = (i + 1) * 10;
            // The 1-based bounds are turned into 0-based list indices for the new-server check.
            item.isnew = isExistNewServerSection(item.min - 1, item.max - 1);
            arr.Add(item);
        }
        liteData = arr;
    }

    bool isExistNewServerSection(int start, int end) {
        if (GameStateService.account.serverList == null){ 
            return false;
        }
        int count = GameStateService.account.serverList.Count;
        // A range starting past the list yields false.
        if (start >= count) {
            return false;
        }
        // Clamps the end so the last partial range checks only real entries; with 23 servers,
        // indices 20..29 become 20..22.
        end = Mathf.Min(end, count - 1);
        bool res = false;
        for (int i = start; i <= end; i++) {
            ServerInfo info = GameStateService.account.serverList[i];
            if (info.isNew) {
                res = true;
                break;
            }
        }
        return res;
    }
}

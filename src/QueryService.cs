/*
 * Shows item, player and task details in windows. QueryItem resolves an item in one of three ways,
 * in this order: a config-built item when no instance id is given, a locally known item, or a
 * server lookup for another player's item. ShowItem opens the tips window and hooks
 * OnCloseTipsWin, which hands the shown item back to ItemService.RemoveItem when that window
 * closes.
 */
using GameSprotoType;
using UnityEngine;
using Sprite = UnityEngine.Sprite;

public class QueryService : Singleton<QueryService>
{
    private static void OnCloseTipsWin(WindowModel wm)
    {
        ItemService.RemoveItem(wm.datum as ItemModelBase);
        // Unsubscribes itself so the handler runs once per window, even if the window model is
        // reused.
        wm.onCloseEvts -= OnCloseTipsWin;
    }

    private static void ShowItem(ItemModelBase item)
    {
        if (item != null)
        {
            WindowModel wm = null;
            wm = UIDefWinService.ShowTips((ModelBase)item);
            if (wm != null)
            {
                // Removing before adding keeps at most one subscription from this method, so a
                // second ShowItem on the same window cannot make RemoveItem run twice.
                wm.onCloseEvts -= OnCloseTipsWin;
                wm.onCloseEvts += OnCloseTipsWin;
            }
        }
    }

    public static void QueryItem(string ownerid, string itemid, int cfgId)
    {
        ItemModelBase item = null;
        if (string.IsNullOrEmpty(itemid)) //Not player's equipments, find in Service
        {
            item = ItemService.FindElseCreateItemCfg(cfgId);
            ShowItem(item);
            return;
        }
        //Current Player's Equipments,Try to find it at first,if not send packet to ask server
        item = ItemService.FindItem(itemid);
        if (item == null)
        {
            if (!string.IsNullOrEmpty(ownerid) && !ZoneObjectService.IsSelf(ownerid))
            {
                // The callback assigns the captured local item. It shows the item only after the
                // server responds; the owner is set so the item is tied to that player.
                GameFacade.QuestQueryPlayerItem(ownerid, itemid, delegate(Sproto.SprotoTypeBase rsp)
                {
                    game_c2s_query_info.response _rsp = (game_c2s_query_info.response)rsp;
                    item = ItemService.FindElseCreateItemByXItem(_rsp.xitem);
                    if (item != null)
                    {
                        item.SetOwner(ownerid);
                    }
                    ShowItem(item);
                });
            }
            else
            {
                item = ItemService.FindElseCreateItemCfg(cfgId);
                ShowItem(item);
            }
        }
        else ShowItem(item);
    }

    public static void QueryPlayerView(string playerUid)
    {
        if (string.IsNullOrEmpty(playerUid))
        {
            Debug.Log("QueryPlayerView playeruUid is null!");
            return;
        }

        SystemPlayerService.OpenPlayerInfoWin(playerUid, Singleton<UIDefCfg>.instance.targetRoleWinId);
    }

    public static void QueryTask(int taskId, int taskStateId)
    {
        Intent viewItem = new Intent(null, Singleton<UIDefCfg>.instance.taskTipWinId);
        WindowModel wm = UIService.OpenWindow(viewItem);
        if (wm != null)
        {
            // The window is opened with null datum; the task data is attached afterwards through
            // liteDatum, with _LoadedCfg called before assignment.
            TaskMiniModel mini = new TaskMiniModel();
            mini.cfgId = taskId;
            mini.stateId = taskStateId;
            mini._LoadedCfg();
            wm.liteDatum = mini;
        }
    }
}

/*
 * Shows the world maps of one classification using a fixed pool of scene items. Awake builds the
 * pool, subscribes to map-load and own-level-change events, and refreshes once. Each refresh
 * assigns map data to items in order and hides the items left without a map.
 */
using System.Collections.Generic;
using UnityEngine;

//世界所有地图
public class WorldAllMap : UIViewModelBase
{
    public GameObject worldMapSceneItem;
    public Transform itemParent;
    public int worldMapClassify = 1;

    List<WorldMapSceneItem> itemList = new List<WorldMapSceneItem>();

    /// <summary>
    /// Pool size. Data is assigned by index, so the list from MapService must not be longer than
    /// this.
    /// </summary>
    int maxNub = 20;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < maxNub; i++)
        {
            WorldMapSceneItem item = GoHelper.Instantiate<WorldMapSceneItem>((Object)worldMapSceneItem, itemParent);
            item.transform.localScale = Vector3.one;
            itemList.Add(item);
        }
        GameService.onMapLoadedEvts += Refresh;
        ZoneObjectService.OnSelfLvChangeEvt += Refresh;
        Refresh();
    }

    protected override void DoOnDestroy()
    {
        // Unsubscribes from both static events so they stop calling this destroyed view.
        GameService.onMapLoadedEvts -= Refresh;
        ZoneObjectService.OnSelfLvChangeEvt -= Refresh;
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        List<MapModelBase> list = MapService.GetWorldMapDate(worldMapClassify);

        if (list == null)
        {
            return;
        }

        for (int i = 0; i < list.Count; i++)
        {
            itemList[i].datum = list[i];
        }

        // Items beyond the list are hidden; items that receive data are not reactivated here.
        for (int i = list.Count; i < maxNub; i++)
        {
            if (itemList[i].gameObject.activeSelf)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
    }
}

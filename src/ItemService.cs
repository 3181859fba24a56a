/*
 * Keeps two static caches of item models: configuration-mode items keyed by config id, and owned
 * items keyed by server uid. Config items are built on demand by searching the per-type config
 * sheets in a fixed order. Owned items are built from network xitem payloads, and the payload kind
 * or config type selects which model set creates them. Owned items are reference counted per
 * layer, and releasing the last reference deletes the uid from the uid map and from every model
 * set. UpdateSelfItems turns a server update message into deduplicated delete and update records
 * for the caller.
 */
using System;
using System.Collections.Generic;

public class ItemService : Singleton<ItemService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Cache of configuration-mode items by config id. It can hold null for ids that no sheet
    /// contains, so an unknown id is searched only once.
    /// </summary>
    private static Dictionary<int, ItemModelBase> gItemCfgs = new Dictionary<int, ItemModelBase>();
    /// <summary>
    /// Owned items by server uid. Entries are added only through AddToItems.
    /// </summary>
    private static Dictionary<string, ItemModelBase> gItems = new Dictionary<string, ItemModelBase>();

    /// <summary>
    /// These fields are read from SetService once, when the type initializes, and keep pointing at
    /// those set instances.
    /// </summary>
    private static ItemCfgModelSet gItemCfgModelSet = SetService.gItemCfgModelSet;
    private static PlayerItemModelSet gPlayerItemModelSet = SetService.gPlayerItemModelSet;
    private static PlayerSpecialItemModelSet gPlayerSpecialItemModelSet = SetService.gPlayerSpecialItemModelSet;
    private static PlayerGemStoneModelSet gGemStoneSet = SetService.gPlayerGemStoneModelSet;
    private static PlayerEquipmentModelSet gPlayerEquipmentModelSet = SetService.gPlayerEquipmentModelSet;
    private static PlayerPetModelSet gPlayerPetModelSet = SetService.gPlayerPetModelSet;
    private static PlayerTalismanModelSet gTalismanModelSet = SetService.gPlayerTalismanModelSet;
    private static GoblinItemModelSet gGoblinModelSet = SetService.gGoblinItemModelSet;

    private void Awake()
    {
        // These are the same seven sets that RemoveItemReally clears, so a set added there needs
        // this call here too.
        gPlayerItemModelSet.UseUidInitor();
        gPlayerSpecialItemModelSet.UseUidInitor();
        gGemStoneSet.UseUidInitor();
        gPlayerEquipmentModelSet.UseUidInitor();
        gPlayerPetModelSet.UseUidInitor();
        gTalismanModelSet.UseUidInitor();
        gGoblinModelSet.UseUidInitor();
    }

    public void onUpdatedCfgLoaded()
    {
        LoadAllItemCfg();
    }

    private void FillAllItemCfg(ItemCfgModelCSVCfgLoader loader)
    {
        // Walks every row of the loader's sheet by index. For each row it creates a model in the
        // shared config set under that row's id and fills the model from the row.
        for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
        {
            var id = loader.sheet.FindEntryId(i);
            var model = gItemCfgModelSet.CreateModel(id);
            loader.FillModelByEntryIndex(model, i);
        }
    }

    private void LoadAllItemCfg()
    {
        // All eight loaders feed the same gItemCfgModelSet, which GetItemCfg and the name and icon
        // helpers read.
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader1);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader2);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader3);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader4);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader5);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader6);
        FillAllItemCfg(CfgService.gItemCfgModelCSVCfgLoader7);
    }

    private static ItemModelBase CreateItemByCfgId(int cfgId)
    {
        // Config items get a synthetic uid so they can live in the uid-keyed model sets; for
        // example, cfgId 1001 gives "cfg_1001".
        var uid = "cfg_" + cfgId;
        int entryIndex = -1;

        //Player Item
        if (CfgService.gPlayerItemModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerItemModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreatePlayerItem(uid, cfgId);
        }

        //Special Item
        if (CfgService.gPlayerSpecialItemModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerSpecialItemModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreateSpecialItem(uid, cfgId);
        }

        if(CfgService.gPlayerGemStoneModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerGemStoneModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreateGemStoneItem(uid, cfgId);
        }

        //Equipment
        if (CfgService.gPlayerEquipmentModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerEquipmentModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreateEquipmentItem(uid, cfgId);
        }

        //Pet
        if (CfgService.gPlayerPetModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerPetModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreatePetItem(uid, cfgId);
        }

        //Talisman
        if (CfgService.gPlayerTalismanModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gPlayerTalismanModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreateTalisman(uid, cfgId);
        }

        if(CfgService.gGoblinItemModelCSVCfgLoader.sheet != null)
        {
            entryIndex = CfgService.gGoblinItemModelCSVCfgLoader.sheet.FindEntryIndex(cfgId);
            if (entryIndex >= 0)
                return CreateGoblinItem(uid, cfgId);
        }
        // No loaded sheet contains this id.
        return null;
    }

    /// <summary>
    /// All seven Create helpers share this guard: a null or empty uid or a non-positive config id
    /// returns null without calling SetService.
    /// </summary>
    private static PlayerItemModel CreatePlayerItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerItemModel(uid, cfgId);
    }

    private static PlayerSpecialItemModel CreateSpecialItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerSpecialItemModel(uid, cfgId);
    }

    private static PlayerGemStoneModel CreateGemStoneItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerGemStoneModel(uid, cfgId);
    }

    private static GoblinItemModel CreateGoblinItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreateGoblinItemModel(uid, cfgId);
    }

    private static PlayerEquipmentModel CreateEquipmentItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerEquipmentModel(uid, cfgId);
    }

    private static PlayerPetModel CreatePetItem(string uid, int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerPetModel(uid, cfgId);
    }

    private static PlayerTalismanModel CreateTalisman(string uid,int cfgId)
    {
        return string.IsNullOrEmpty(uid) || cfgId <= 0 ? null : SetService.FindElseCreatePlayerTalismanModel(uid, cfgId);
    }

    public static ItemModelBase FindElseCreateItemCfg(int cfgId)
    {
        // Non-positive ids are rejected before the cache is read or written.
        if (cfgId <= 0)
            return null;

        ItemModelBase item = null;
        // The lookup result, null included, is stored so later calls skip the sheet search.
        // Marking the item as cfg mode makes RemoveItem ignore it, so cached config items are
        // never released.
        if (!gItemCfgs.TryGetValue(cfgId, out item))
        {
            item = CreateItemByCfgId(cfgId);
            if(item != null)
                item.SetMode(ItemModelBase.ItemMode.cfg);
            gItemCfgs[cfgId] = item;
        }
        return item;
    }

    public static string GetItemNameById(int id)
    {
        var item = FindElseCreateItemCfg(id);
        // The name comes from the per-type item model. GetItemCfgNameById reads the merged config
        // set instead. A missing item or missing text gives an empty string.
        return item != null && item.nameText != null ? item.nameText.finalText : string.Empty;
    }

    //config
    public static ItemCfgModel GetItemCfg(int cfgId)
    {
		// Returns whatever the set holds for the id; the set is filled by LoadAllItemCfg.
		return gItemCfgModelSet.GetModel(cfgId);
    }

    public static string GetItemCfgNameById(int cfgId)
    {
        var item = GetItemCfg(cfgId);
        return item != null ? (item.nameText != null?item.nameText.finalText:string.Empty) : string.Empty;
    }

    public static string GetItemCfgIconById(int cfgId)
    {
        var item = GetItemCfg(cfgId);
        return item != null ? item.icon : string.Empty;
    }

    //item info
    public static int GetItemCfgIdByItemInfo(GameS2CSprotoType.item_info datum)
    {
        if (datum == null || !datum.HasXitem)
            return 0;
        return GetItemCfgIdByXItem(datum.xitem);
    }

    public static int GetItemCfgIdByXItem(GameSprotoType.xitem xitem)
    {
        if (xitem == null)
            return 0;
        // Payloads are checked in the order item, equipment, pet, talisman, and the first one
        // present supplies the id. A result of 0 means no payload.
        if (xitem.HasItem)
            return (int)xitem.item.itemid;
        if (xitem.HasEquipt_item)
            return (int)xitem.equipt_item.itemid;
        if (xitem.HasPet)
            return (int)xitem.pet.itemid;
        if (xitem.HasTalisman_item)
            return (int)xitem.talisman_item.itemid;
        return 0;
    }

    public static string GetItemUidByItemInfo(GameS2CSprotoType.item_info datum)
    {
        if (datum == null || !datum.HasXitem)
            return null;
        return GetItemUidByXItem(datum.xitem);
    }

    public static string GetItemUidByXItem(GameSprotoType.xitem xitem)
    {
        // Uses the same payload order as GetItemCfgIdByXItem and returns null when the xitem
        // carries none of them.
        if (xitem == null)
            return null;
        if (xitem.HasItem)
            return xitem.item.guid;
        if (xitem.HasEquipt_item)
            return xitem.equipt_item.guid;
        if (xitem.HasPet)
            return xitem.pet.guid;
        if (xitem.HasTalisman_item)
            return xitem.talisman_item.guid;
        return null;
    }

    public static int GetItemSrcByItemInfo(GameS2CSprotoType.item_info datum)
    {
        if (datum == null || !datum.HasXitem)
            return 0;
        return GetItemSrcByXItem(datum.xitem);
    }

    public static int GetItemSrcByXItem(GameSprotoType.xitem xitem)
    {
        if (xitem == null)
            return 0;
        // A payload that is present but lacks src does not end the search. The next present
        // payload that has src is used, and 0 is returned when none has it.
        if (xitem.HasItem && xitem.item.HasSrc)
            return (int)xitem.item.src;
        if (xitem.HasEquipt_item && xitem.equipt_item.HasSrc)
            return (int)xitem.equipt_item.src;
        if (xitem.HasPet && xitem.pet.HasSrc)
            return (int)xitem.pet.src;
        if (xitem.HasTalisman_item && xitem.talisman_item.HasSrc)
            return (int)xitem.talisman_item.src;
        return 0;
    }

    public static int GetItemCountByItemInfo(GameS2CSprotoType.item_info datum)
    {
        if (datum == null || !datum.HasXitem)
            return 0;
        return GetItemCountByXItem(datum.xitem);
    }

    public static int GetItemCountByXItem(GameSprotoType.xitem xitem)
    {
        if (xitem == null)
            return 0;
        // The count lookup falls through the payloads in the same way as the src lookup.
        if (xitem.HasItem && xitem.item.HasCount)
            return (int)xitem.item.count;
        if (xitem.HasEquipt_item && xitem.equipt_item.HasCount)
            return (int)xitem.equipt_item.count;
        if (xitem.HasPet && xitem.pet.HasCount)
            return (int)xitem.pet.count;
        if (xitem.HasTalisman_item && xitem.talisman_item.HasCount)
            return (int)xitem.talisman_item.count;
        return 0;
    }

    private static void AddToItems(ItemModelBase item)
    {
        if (item == null || string.IsNullOrEmpty(item.uid))
            return;
        // The first model registered for a uid stays; a later call with the same uid leaves the
        // map unchanged.
        if (!gItems.ContainsKey(item.uid))
        {
            gItems.Add(item.uid, item);
        }
    }

    /// <summary>
    /// Processes deletions before updates and appends to the lists the caller supplies,
    /// deduplicating by uid against records already there. Each list must be non-null whenever the
    /// request carries the matching section.
    /// </summary>
    public static void UpdateSelfItems(GameS2CSprotoType.game_s2c_update_item.request request, List<DelItemRec> delItems, List<UpdateItemRec> updateItems)
    {
        if (request == null)
            return;

        if (request.HasDelete_list && request.delete_list.Count > 0)
        {
            for (int i = 0; i < request.delete_list.Count; ++i)
            {
                var uid = request.delete_list[i].item_guid;
                var packageType = (int)request.delete_list[i].package_type;
                // Drops one layer-0 reference. The item is deleted everywhere only when it is no
                // longer referenced, and an unknown uid does nothing.
                RemoveItem(uid, 0);
                // A uid already recorded for deletion is not recorded twice.
                if (!delItems.Exists(x => string.Equals(x.itemUid, uid)))
                {
                    DelItemRec delItemRec = new DelItemRec
                    {
                        itemUid = uid,
                        packageType = packageType
                    };
                    delItems.Add(delItemRec);
                }
            }
        }
        if (request.HasUpdate_list && request.update_list.Count > 0)
        {
            for (int i = 0; i < request.update_list.Count; ++i)
            {
                var datum = request.update_list[i];
                var xitem = datum.xitem;
                var itemUid = ItemService.GetItemUidByXItem(xitem);
                var oldItem = FindItem(itemUid);
                // The old count is read before the update is applied, so changeCount is the
                // difference. For example, old 3 and new 5 give 2. An item not yet known counts as
                // 0, so its whole count becomes the change.
                var oldCount = oldItem != null ? oldItem.count : 0;

                // Each update adds another layer-0 reference to the item.
                var newItem = ItemService.FindElseCreateItemByXItem(xitem, 0);
				// An update whose xitem yields no model, because its config is unknown or it has
				// no payload, produces no record.
				if (newItem == null)
					continue;

				if (xitem.HasItem && xitem.item.HasArgs)
				{
					// Server args are boxed into object values for dynamic_args, then
					// NotifyDatumChange is raised.
					newItem.dynamic_args = xitem.item.args.ConvertAll(x => (object)x);
                    newItem.NotifyDatumChange();
				}

                UpdateItemRec item = new UpdateItemRec
                {
                    packageType = (int)datum.package_type,
                    itemUid = newItem.uid,
                    item = newItem,
                    pos = (int)datum.pos,
                    changeCount = newItem.count - oldCount,
                    isMoved = datum.is_moved
                };
                // An update supersedes any earlier delete or update for the same uid, leaving only
                // this latest update record for it.
                delItems.RemoveAll(x => string.Equals(x.itemUid, item.itemUid));
                updateItems.RemoveAll(x => string.Equals(x.itemUid, item.itemUid));
                updateItems.Add(item);
            }
        }
    }

    public static ItemModelBase FindElseCreateItemByItemInfo(GameS2CSprotoType.item_info datum, int layer)
    {
        if (datum == null || !datum.HasXitem)
            return null;
        return FindElseCreateItemByXItem(datum.xitem, layer);
    }

    /// <summary>
    /// The layer defaults to 0 and is the layer that AddRef records on the resulting model.
    /// </summary>
    public static ItemModelBase FindElseCreateItemByXItem(GameSprotoType.xitem xitem, int layer = 0)
    {
        if (xitem == null)
            return null;
        if (xitem.HasItem)
        {
            // For plain item payloads the config type picks the model: 1 makes a special item, 4 a
            // gem stone, 8 a goblin item, and any other value a player item. If the config is
            // missing, the result is null.
            var itemCfg = GetItemCfg((int)xitem.item.itemid);
            if (itemCfg != null)
            {
                //找出他的类型   1.普通道具，特殊道具
                switch (itemCfg.type)
                {
                    case 1:
                        return FindElseCreateSpecialItem(xitem.item,layer);
                    case 4:
                        return FindElseCreateGemStoneItem(xitem.item, layer);
                    case 8:
                        return FindElseCreateGoblinItem(xitem.item, layer);
                    default:
                        return FindElseCreatePlayerItem(xitem.item,layer);
                }
            }
        }
        else if (xitem.HasEquipt_item)
            return FindElseCreateEquipmentItem(xitem.equipt_item,layer);

        else if (xitem.HasPet)
            return FindElseCreatePetItem(xitem.pet, layer);

        else if (xitem.HasTalisman_item)
            return FindElseCreateTalismanItem(xitem.talisman_item, layer);

        return null;
    }
    
    
    /// <summary>
    /// Every FindElseCreate helper follows the same steps: get or create the model for the guid,
    /// register it in the uid map, copy the network data into it, then add a reference on the given
    /// layer.
    /// </summary>
    public static PlayerItemModel FindElseCreatePlayerItem(GameSprotoType.item datum, int layer)
    {
        var item = CreatePlayerItem(datum.guid, (int)datum.itemid);
        if (item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static PlayerSpecialItemModel FindElseCreateSpecialItem(GameSprotoType.item datum, int layer)
    {
        var item = CreateSpecialItem(datum.guid, (int)datum.itemid);
        if (item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static PlayerGemStoneModel FindElseCreateGemStoneItem(GameSprotoType.item datum, int layer)
    {
        var item = CreateGemStoneItem(datum.guid, (int)datum.itemid);
        if(item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static GoblinItemModel FindElseCreateGoblinItem(GameSprotoType.item datum ,int layer)
    {
        var item = CreateGoblinItem(datum.guid, (int)datum.itemid);
        if(item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static PlayerEquipmentModel FindElseCreateEquipmentItem(GameSprotoType.equipt_item datum, int layer = 0)
    {
        var item = CreateEquipmentItem(datum.guid, (int)datum.itemid);
        if (item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static PlayerPetModel FindElseCreatePetItem(GameSprotoType.pet_info datum, int layer)
    {
        var item = CreatePetItem(datum.guid, (int)datum.itemid);
        if (item != null)
        {
            AddToItems(item);
            // Pets take their server data through FillServerData rather than SetByNetParam.
            item.FillServerData(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static PlayerTalismanModel FindElseCreateTalismanItem(GameSprotoType.talisman_item datum, int layer)
    {
        var item = CreateTalisman(datum.guid, (int)datum.itemid);
        if (item != null)
        {
            AddToItems(item);
            item.SetByNetParam(datum);
            item.AddRef(layer);
        }
        return item;
    }

    public static ItemModelBase FindItem(string uid)
    {
        // A null or empty uid and an unknown uid both give null.
        if (!string.IsNullOrEmpty(uid))
        {
            ItemModelBase item;
            if (gItems.TryGetValue(uid, out item))
                return item;
        }
        return null;
    }

    /// <summary>
    /// Removes the uid from the uid map and from all seven model sets, without checking which set
    /// holds it.
    /// </summary>
    private static void RemoveItemReally(string uid)
    {
        gItems.Remove(uid);
        gPlayerItemModelSet.RemoveModel(uid);
        gPlayerSpecialItemModelSet.RemoveModel(uid);
        gGemStoneSet.RemoveModel(uid);
        gPlayerEquipmentModelSet.RemoveModel(uid);
        gPlayerPetModelSet.RemoveModel(uid);
        gTalismanModelSet.RemoveModel(uid);
        gGoblinModelSet.RemoveModel(uid);
    }

    public static void RemoveItem(string uid, int layer)
    {
        var item = FindItem(uid);
        RemoveItem(item, layer);
    }

    public static void RemoveItem(ItemModelBase item, int layer = 0)
    {
        // Null and configuration-mode items are ignored. Otherwise one reference is dropped from
        // the layer, and the item is deleted only when none remain.
        if (item == null || item.isCfg)
            return;
        item.RemoveRef(layer);
        if (!item.referenced)
            RemoveItemReally(item.uid);
    }

    private void onReturnToLogin()
    {
        // Only the two caches are cleared here; the model sets are left as they are.
        gItemCfgs.Clear();
        gItems.Clear();
    }

    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(gItemCfgs);
        CollectionsHelper.ClearUnvalidRefValue(gItems);
    }
}

/*
 * Wraps one item placed in a package slot, holding the item model, its classify and its slot
 * position. The item comes either from a network xitem resolved through ItemService or from an
 * existing model passed to SetData; in both cases an equipment item is marked as not equipped. The
 * as* properties cast the item to a subtype, and the is* properties test its type code.
 */
using GameSprotoType;
using UnityEngine;

[InstModel("PackageItemModel", typeof(string), true)]
public class PackageItemModel : ModelBase
{
    public ItemModelBase item { get; private set; }

    public int pos { get; private set; }

    public PlayerSpecialItemModel asSpecial { get { return item as PlayerSpecialItemModel; } }

    public PlayerItemModel asNoraml { get { return item as PlayerItemModel; } }

    public PlayerEquipmentModel asEquip { get { return item as PlayerEquipmentModel; } }

    public PlayerGemStoneModel asStone { get { return item as PlayerGemStoneModel; } }

    /// <summary>
    /// Same cast as asNoraml; returns null when the item is not a PlayerItemModel.
    /// </summary>
    public PlayerItemModel asMission { get { return item as PlayerItemModel; } }

    public PlayerPetModel asPet { get { return item as PlayerPetModel; } }

    public GoblinItemModel asGoblin { get { return item as GoblinItemModel; } }

    /// <summary>
    /// Each of these is false when item is null.
    /// </summary>
    public bool isSpecial { get { return item != null && item.type == (int)PackageClassify.ePackage_Special; } }

    public bool isNormalItem { get { return item != null && item.type == (int)PackageClassify.ePackage_Item; } }

    public bool isEquip { get { return item != null && item.type == (int)PackageClassify.ePackage_Equipment; } }

    public bool isStone { get { return item != null && item.type == (int)PackageClassify.ePackage_Stone; } }

    public bool isMission { get { return item != null && item.type == (int)PackageClassify.ePackage_Mission; } }

    public bool isPet { get { return item != null && item.type == (int)PackageClassify.ePackage_Pet; } }

    public bool isGoblin { get { return item != null && item.type == (int)PackageClassify.ePackage_Goblin; } }

    public void SetDataByNet(GameSprotoType.xitem xitem, int classify)
    {
        this.uid = ItemService.GetItemUidByXItem(xitem);
        this.classify = classify;
        item = ItemService.FindElseCreateItemByXItem(xitem, 0);
        if (asEquip != null)
        {
            asEquip.equipped = false;
        }
        // When no item is resolved, uid and classify are already updated, but cfgId keeps its
        // earlier value.
        if (item == null)
        {
            return;
        }

        this.cfgId = item.cfgId;

        // 共享物品自己的包裹数据
        if (xitem.HasItem && xitem.item.HasArgs)
        {
            item.dynamic_args = xitem.item.args.ConvertAll(x => (object)x);
            item.NotifyDatumChange();
        }
    }


    public void SetData(ItemModelBase item, int classify)
    {
        this.item = item;
        this.classify = classify;
        // A null item leaves uid and cfgId as they were from any earlier data.
        if (item != null)
        {
            uid = item.uid;
            this.cfgId = item.cfgId;
        }
        if (asEquip != null)
        {
            asEquip.equipped = false;
        }
    }

    public void SetPos(int pos)
    {
        this.pos = pos;
        // The position is copied into the item so both sides agree.
        if (item != null)
        {
            item.packagePos = pos;
        }
    }
}

using UnityEngine;

/// <summary>
/// Item menu entry for destroying: shown for the player's own items, but not for worn equipment.
/// The item is the condition's parent.
/// </summary>
public class ItemDestroyCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.isSelf && (equip == null || !equip.equipped);
    }
}

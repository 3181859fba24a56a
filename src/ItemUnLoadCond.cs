using UnityEngine;

/// <summary>
/// Item menu entry for taking off: shown for the player's own worn equipment. The item is the
/// condition's parent.
/// </summary>
public class ItemUnLoadCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && equip.equipped;
    }
}

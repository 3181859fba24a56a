using UnityEngine;

/// <summary>
/// Item menu entry for repairing: shown for the player's own equipment that can be repaired and is
/// not at full durability. The item is the condition's parent.
/// </summary>
public class ItemRepairCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && equip.CheckCanRepair().success;
    }
}

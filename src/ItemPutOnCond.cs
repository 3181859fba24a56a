using UnityEngine;

/// <summary>
/// Item menu entry for putting on: shown for the player's own equipment that is not worn. The item
/// is the condition's parent.
/// </summary>
public class ItemPutOnCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && !equip.equipped;
    }
}

using UnityEngine;

/// <summary>
/// Item menu entry for forging: shown for the player's own equipment that can be polished or
/// recast. The item is the condition's parent.
/// </summary>
public class ItemForgeCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && (equip.isCanPolish || equip.isCanRecast);
    }
}

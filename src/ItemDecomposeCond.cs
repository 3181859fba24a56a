using UnityEngine;

/// <summary>
/// Item menu entry for decomposing: shown for the player's own unworn equipment that gives items
/// back. The item is the condition's parent.
/// </summary>
public class ItemDecomposeCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && !equip.equipped && equip.decomposeReturn != null && equip.decomposeReturn.Count > 0;
    }
}

using UnityEngine;

/// <summary>
/// Item menu entry for appraising: shown for the player's own equipment that is not appraised yet.
/// The item is the condition's parent.
/// </summary>
public class ItemAppraisalCond : ConditionModelBase
{
    public PlayerEquipmentModel equip { get { return parentAs<PlayerEquipmentModel>(); } }

    protected override bool DoExecute()
    {
        return equip != null && equip.isSelf && !equip.isAppraisal;
    }
}

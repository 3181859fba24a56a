using UnityEngine;

/// <summary>
/// Item menu entry for usable items: shown for the player's own items that can be used or run use
/// commands; equipment is put on instead. The item is the condition's parent.
/// </summary>
public class ItemUseCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.isSelf && !(item is PlayerEquipmentModel) && item.isNeedDisplayUseBtn;
    }
}

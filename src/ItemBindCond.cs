using UnityEngine;

/// <summary>
/// Item menu entry for binding: shown for the player's own items that are not bound yet. The item
/// is the condition's parent.
/// </summary>
public class ItemBindCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.isSelf && !item.IsBind;
    }
}

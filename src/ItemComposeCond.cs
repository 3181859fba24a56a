using UnityEngine;

/// <summary>
/// Item menu entry for composing: shown for the player's own items that have a compose type. The
/// item is the condition's parent.
/// </summary>
public class ItemComposeCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.isSelf && item.compose_type > 0;
    }
}

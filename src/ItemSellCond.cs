using UnityEngine;

/// <summary>
/// Item menu entry for selling: shown for the player's own items the system shop buys. The item is
/// the condition's parent.
/// </summary>
public class ItemSellCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.isSelf && item.isCanSell();
    }
}

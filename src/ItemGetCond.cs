using UnityEngine;

/// <summary>
/// Item menu entry for getting more: shown for items whose config names a jump to where they are
/// got. The item is the condition's parent.
/// </summary>
public class ItemGetCond : ConditionModelBase
{
    public ItemModelBase item { get { return parentAs<ItemModelBase>(); } }

    protected override bool DoExecute()
    {
        return item != null && item.gotoId > 0;
    }
}

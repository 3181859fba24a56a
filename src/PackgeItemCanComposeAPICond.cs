/// <summary>
/// Bag entry: flags an item that is the first material of a flagged compose recipe the player can
/// make.
/// </summary>
public class PackgeItemCanComposeAPICond : SystemAPICondBaseModel
{
    ItemModelBase item;

    protected override bool DoExecute()
    {
        item = datum as ItemModelBase;
        if (item == null)
        {
            var cell = datum as PackageItemModel;
            item = cell != null ? cell.item : null;
        }
        if (item == null)
        {
            return false;
        }
        CompositeModel composite;
        if (!ItemComposeService.showRedItemIdDic.TryGetValue(item.cfgId, out composite))
        {
            return false;
        }
        return composite != null && composite.IsCanCompose;
    }
}

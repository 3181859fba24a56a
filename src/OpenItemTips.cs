/// <summary>
/// Shows the tips of an item a chat link names: the item itemid of player ownerid, or the
/// config item itemCfgId when no item is named.
/// </summary>
[ModelUniq(711)]
public class OpenItemTips : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public string ownerid;
    [ModelFieldUniq(1)]
    public string itemid;
    [ModelFieldUniq(2)]
    public int itemCfgId;

    protected override void DoExecute()
    {
        base.DoExecute();
        QueryService.QueryItem(ownerid, itemid, itemCfgId);
    }
}

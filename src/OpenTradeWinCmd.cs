using UnityEngine;

/// <summary>
/// Opens the trade window windId for the item itemUid, on the page classify.
/// </summary>
public class OpenTradeWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int windId;
    [ModelFieldUniqAttribute(1)]
    public int classify;
    [ModelFieldUniqAttribute(2)]
    public string itemUid;

    protected override void DoExecute()
    {
        base.DoExecute();
        var intent = new Intent(null, windId);
        intent.senderDatum = ItemService.FindItem(itemUid);
        intent.SetValue("classify", classify);
        intent.cmdArgs1 = classify.ToString();
        intent.cmdArgs2 = itemUid;
        if (UIService.OpenWindow(intent) == null)
        {
            SetToBreak(true);
        }
    }
}

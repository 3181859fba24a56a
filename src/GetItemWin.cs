/*
 * Window listing the ways to obtain an item. Start loads the list board, and OnOpen titles the
 * window with the name of the item id stored in the service's current model.
 */
using UnityEngine;

public class GetItemWin : WindowModel
{
    public GetItem_AdapterBoard getItemAdapter;

    public UISprite bg;

    public LabelModel itemName;

    protected override void Start()
    {
        base.Start();
        getItemAdapter.SetParam();
    }
    void OnOpen()
    {
        int itemId = GetItemService.instance.curGetItemModel.itemId;
        SetLabelData(itemName, ItemService.GetItemCfgNameById(itemId));
    }
}

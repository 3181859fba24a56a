/*
 * Shows a cost made of one item plus a currency amount, taken from a list of ItemInfoModel. The
 * list comes either from SetParam or, when wndIntentKey is non-empty, from the parent window's
 * open intent; every package change refreshes the display. DoUpdateView shows the first entry
 * whose item type is not 1 in the item view, and passes the first type-1 entry to the coin panels.
 */
using System.Collections.Generic;

/// <summary>
/// 使用道具和金钱的通讯Model
/// 比如修改姓名
/// </summary>
public class ConsumePropAndCoin : FragmentModel
{
    public string wndIntentKey = string.Empty;
    public Package_PropItem consumeItem;
    public CoinPanel consumeCoinPanel;
    public CoinPanel haveCoinPanel;
    public UIPropService.PROP_SHOW_OPERATION showOperation =
        UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;

    private List<ItemInfoModel> consumeList;
    

    /// <summary>
    /// 是否需要初始化 通过挂接在WindowModel的onOpen方法
    /// </summary>
    private bool isNeedInitOnWndOpen()
    {
        return !string.IsNullOrEmpty(wndIntentKey);
    }

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;

        // This subscription depends on wndIntentKey being non-empty. Changing the key after Awake
        // would make DoOnDestroy's removal disagree with what was added.
        if(isNeedInitOnWndOpen())
            parentWindow.onOpenEvts += onOpen;

        if (consumeItem != null)
        {
            consumeItem.SetPropShowOpeation = showOperation;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;

        if(isNeedInitOnWndOpen())
            parentWindow.onOpenEvts -= onOpen;
    }

    private void onOpen(WindowModel obj)
    {
        consumeList = obj.intent.GetValue<List<ItemInfoModel>>(wndIntentKey, null);
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Nothing is drawn until a list has arrived.
        if (consumeList == null) { return; }

        ItemInfoModel item = consumeList.Find(x =>
        {
            return x.item != null && !(x.item.type == 1);
        });
        // Only the first matching entry is used, and null is passed when there is none. For
        // example, [type 1, A, B] shows A here and the type-1 entry on the coin panels.
        SetViewDatum(consumeItem, item == null ? null : item.item);
        if (consumeItem != null && item != null)
        {
            consumeItem.SetConsume(item.itemCount, 0, item.bindType, 14);
            consumeItem.UpdatePropName();
        }

        ItemInfoModel coinItem = consumeList.Find(x =>
        {
            return (x.item != null && x.item.type == 1);
        });

        // coinItem is null when the list has no type-1 entry, and it is passed through as it is.
        UIPropService.SetCoinConsumeAndHave(consumeCoinPanel, haveCoinPanel, coinItem, false, true);
    }

    public void SetParam(List<ItemInfoModel> list)
    {
        consumeList = list;
        Refresh();
    }
}

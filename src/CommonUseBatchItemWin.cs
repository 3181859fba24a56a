/// <summary>
/// 用于批量使用道具的面板
/// </summary>
public class CommonUseBatchItemWin : WindowModel 
{
    public Package_PropItem propitem;
    public NumberInputView input;

    protected override void Awake()
    {
        base.Awake();

        if (propitem != null)
        {
            propitem.SetPropShowOpeation =  UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS;
        }

        if (input != null)
        {
            input.onNumberChanged += OnNumberChangeEvt;
        }

        // The result intent is created here so that DoUpdateView and OnNumberChangeEvt can write
        // "ItemUid" and "Count" into it.
        resultIntent = new Intent(null, 0);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        if (input != null)
        {
            input.onNumberChanged -= OnNumberChangeEvt;
        }
    }

    private ItemModelBase item;
    private ItemInfoModel itemInfo;
    private bool isMin;

    /// <summary>
    /// Reads the "Min" flag, which defaults to false. When the opening intent carries a sender lite
    /// datum, that datum becomes this window's liteDatum, which DoUpdateView later reads as an
    /// ItemInfoModel.
    /// </summary>
    private void OnOpen()
    {
        isMin = intent.GetValue<bool>("Min", false);/** 是否显示库存堆叠的最小值 */
        if(intent.senderLiteDatum != null)
        {
             liteDatum = intent.senderLiteDatum;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        item = datum as ItemModelBase;
        itemInfo = liteDatum as ItemInfoModel;

        // A concrete item in datum takes priority over an item info. The input then ranges from 1
        // to the stack count and starts full, and both uid and count go into the result.
        if (datum != null)
        {
            SetViewDatum(propitem, item);
            propitem.SetCount(item.count);

            input.SetValue(item.count, 1, item.count);
            resultIntent.SetValue("ItemUid", item.uid);
            resultIntent.SetValue("Count", item.count);
        }
        else if (itemInfo != null)
        {
            // For an item info, the count is the total held across all bind types. With Min set,
            // the input starts at 1 instead of the full amount: holding 30 gives the range 1–30,
            // starting at 1 or at 30.
            long vHaveCount = PackageService.GetItemCountById(itemInfo.itemId, itemBindType.all, true);
            SetViewDatum(propitem, itemInfo.item);
            propitem.SetCount(vHaveCount);

            input.SetValue(isMin ? 1 : vHaveCount, 1, vHaveCount);
            resultIntent.SetValue("Count", isMin ? 1 : vHaveCount);
        }
    }

    private void OnNumberChangeEvt()
    {
        // Count is only updated once DoUpdateView has resolved an item or item info.
        if (item != null || itemInfo != null)
        {
            resultIntent.SetValue("Count", input.curr);
        }
    }
}

/// <summary>
/// Holds one exchange row: the item id and count paid, the item id and count received, a maximum
/// count and a tips text. After the row loads, both item ids are resolved into item configs.
/// </summary>
[CSVModel("conf_cli_exchange_exchange")]
public class ExchangeItemModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;

    [ModelField("tips_text_id")]
    public int tipsTextId;

    [TextField("tipsTextId")]
    public TextModel tipsText;

    [ModelField("max_times")]
    public int maxTims;

    [ModelField("need_item_id")]
    public int needItemId;

    [ModelField("need_item_count")]
    public int needItemCount;

    [ModelField("get_item_id")]
    public int getItemId;

    [ModelField("get_item_count")]
    public int getItemCount;

    public ItemCfgModel needItemCfg;
    public ItemCfgModel getItemCfg;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // These configs are resolved once at load, so changing needItemId or getItemId later does
        // not update them.
        needItemCfg = ItemService.GetItemCfg(needItemId);
        getItemCfg = ItemService.GetItemCfg(getItemId);
    }
}

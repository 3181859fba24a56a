/*
 * Shop category row with flags derived on load: showPos 1 sets isFirst, 2 sets isEnd, and any
 * other value sets neither.
 */
using System;
[CSVModel("conf_cli_clientDef_ShopClassify")]
public class ShopClassifyDef : ModelBase
{
    [ModelField("show_pos")]
    public int showPos;
    [ModelField("shop_type")]
    public int shopType;
    public bool isFirst { get; private set; }

    public bool isEnd { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        this.isFirst = this.showPos.Equals(1);
        this.isEnd = this.showPos.Equals(2);
    }
}

/*
 * One option row in the dropdown's popup list. It renders the option in the same way as
 * MarketWin_DropDownFragment, chosen by dropType. Item-name rows also show a count read from
 * MarketService's stall or auction model set for the option's config id. A click sends the option
 * to the parent window.
 */
using System.Collections.Generic;

public class MarketWin_DropDownFragment_Item : UIViewModelBase
{
    public LabelModel contentLab;
    public LabelModel countLab;
    /// <summary>
    /// Must match the dropdown's type; with a mismatch the matching filter view is null and nothing
    /// is written.
    /// </summary>
    public MarketWin_DropDownFragment.DropDownType dropType;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        switch (dropType)
        {
            case MarketWin_DropDownFragment.DropDownType.Lv:
                _SetLv();
                break;
            case MarketWin_DropDownFragment.DropDownType.Type:
                _SetType();
                break;
            case MarketWin_DropDownFragment.DropDownType.SubType:
                _SetSubType();
                break;
            case MarketWin_DropDownFragment.DropDownType.Qua:
                _SetQua();
                break;
            case MarketWin_DropDownFragment.DropDownType.Name_Stall:
                _SetNameStall();
                break;
            case MarketWin_DropDownFragment.DropDownType.Name_Auction:
                _SetNameAuction();
                break;
        }
    }
    void _SetLv()
    {
        var lv_item = liteDatumAs<EquipFilterModel>();
        if (lv_item != null)
        {
            var cfg = lv_item.asLvFilter;
            if (cfg != null)
            {
                // Same text id and arguments as the dropdown's own label, so the row and the
                // selected label read alike.
                SetLabelData(contentLab, 320200, new List<object>() { cfg.minLv, cfg.maxLv });
            }
        }
    }
    void _SetType()
    {
        var type_item = liteDatumAs<EquipFilterModel>();
        if (type_item != null)
        {
            var cfg = type_item.asTypeFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.nameText);
            }
        }
    }
    void _SetSubType()
    {
        var subType_item = liteDatumAs<EquipFilterModel>();
        if (subType_item != null)
        {
            var cfg = subType_item.asSubTypeFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.subTypeNameText);
            }
        }
    }
    void _SetQua()
    {
        var qua_item = liteDatumAs<EquipFilterModel>();
        if (qua_item != null)
        {
            var cfg = qua_item.asQuaFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.nameText);
            }
        }
    }
    void _SetNameStall()
    {
        var name_item = liteDatumAs<EquipFilterModel>();
        if (name_item != null)
        {
            // Shows 0 when the set has no model for this config id.
            int count = 0;
            var cfg = name_item.asStallCfgFilter;
            // Returns before any label is set, so the row keeps its earlier text.
            if (cfg == null) return;
            MarketStallModel model = MarketService.marketStallModelSet.GetModel(cfg.cfgId);
            if (model != null)
            {
                count = model.count;
            }
            SetLabelData(countLab, new List<object>() { count });
            SetLabelData(contentLab, cfg.itemNameText);
            SetLabelColor(contentLab, cfg.itemColor);
        }
    }
    void _SetNameAuction()
    {
        var name_item = liteDatumAs<EquipFilterModel>();
        if (name_item != null)
        {
            int count = 0;
            var cfg = name_item.asAuctionCfgFilter;
            if (cfg == null) return;
            // Auction rows read marketAuctionModelSet, while stall rows read marketStallModelSet.
            MarketAuctionModel model = MarketService.marketAuctionModelSet.GetModel(cfg.cfgId);
            if (model != null)
            {
                count = model.count;
            }
            SetLabelData(countLab, new List<object>() { count });
            SetLabelData(contentLab, cfg.itemNameText);
            SetLabelColor(contentLab, cfg.itemColor);
        }
    }
    protected override void OnClick()
    {
        base.OnClick();
        // The parent is sent the whole option (liteDatum), not the config inside it.
        NotifyParentWin("OnClickItem", liteDatum);
    }
}

using System.Collections.Generic;

/// <summary>
/// One kind of goods the stalls sell, with how many are on sale; a click asks for the first page
/// of its stalls and shows them.
/// </summary>
public class MarketWin_Stall_Buy_StallItem : WrapContentItemView
{
    public LabelModel nameLab;
    public LabelModel countLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallCfgModel cfg = liteDatumAs<MarketStallCfgModel>();
        if (cfg != null)
        {
            MarketStallModel model = MarketService.marketStallModelSet.GetModel(cfg.cfgId);
            SetLabelData(nameLab, cfg.itemNameText);
            SetLabelColor(nameLab, cfg.itemColor);
            SetLabelData(countLab, new List<object>() { model != null ? model.count : 0 });
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        MarketStallCfgModel cfg = liteDatumAs<MarketStallCfgModel>();
        if (cfg != null)
        {
            Singleton<MarketService>.instance.QuestStallDetailInfo(cfg.cfgId, 1, () => NotifyFragment("OnRefreshStallSearch"));
        }
    }
}

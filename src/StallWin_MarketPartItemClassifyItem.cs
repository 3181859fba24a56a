/*
 * Shows a market good's name in a toggle row and tells the parent window when the row is toggled
 * on; toggling off sends nothing. The toggle handler is added in Awake and removed in OnDestroy.
 */
using UnityEngine;

public class StallWin_MarketPartItemClassifyItem : UIViewModelBase
{
    public LabelModel itemName;
    public ToggleModel toggle;

    protected override void Awake()
    {
        base.Awake();
        toggle.OnToggledEvt += OnToggleEvt;
    }

    protected override void OnDestroy()
    {
        toggle.OnToggledEvt -= OnToggleEvt;
        base.OnDestroy();
    }

    private void OnToggleEvt()
    {
        if (toggle.toggle.value)
        {
            //通知父窗口进行数据操作
            NotifyParentWin("OnItemClassifyItemClicked", this);
        }
    }

    protected override void DoUpdateView()
    {
        PlayerMarketItemModel market_item_model = datumAs<PlayerMarketItemModel>();
        if (market_item_model == null)
        {
            Debug.Log("商城道具为空！");
            return;
        }

        // A good without name text keeps the label's old text.
        if (market_item_model.nameText == null)
        {
            Debug.Log("商城道具：" + market_item_model.cfgId + "的名称配置为空！");
            return;
        }
        itemName.SetTextByStr(market_item_model.nameText.finalText);
    }
}

/*
 * Shows the shop item tied to a seven-day type: the reward item, its original and current prices,
 * and either a buy button or a bought mark. Every config value is looked up by the type's shopId
 * with index 0. The view refreshes on ShopService's ban-info change event, and buying requests one
 * item and hides the button on success.
 */
using UnityEngine;

public class SevenAimShopView : UIViewModelBase {
    public ButtonModel buyBtn;
    public UISprite hadBougthSprite;
    public AwardPropItem award;
    //原始价格
    public CoinPanel oldPricePanel;
    //当前价格
    public CoinPanel newPricePanel;

    protected override void Awake() {
        base.Awake();

        ShopService.OnBanInfoChangeEvt += Refresh;
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();

        ShopService.OnBanInfoChangeEvt -= Refresh;
    }

    protected override void DoUpdateView() {
        base.DoUpdateView();

        SevenAimTypeModel m = datum as SevenAimTypeModel;

        if (m == null) {
            return;
        }

        // The item id and count both come from the shop config for this shopId.
        ItemInfoModel itemInfo = new ItemInfoModel(CfgService.gShopItemModelCSVCfgLoader.GetitemIdById(m.shopId, 0), CfgService.gShopItemModelCSVCfgLoader.GetitemCountById(m.shopId, 0), itemBindType.all);
        SetViewLiteDatum(award, itemInfo);

        // A bought count of 0 shows the buy button; any other count shows the bought sprite
        // instead, so exactly one of the two is active.
        SetGameObjectState(buyBtn, Singleton<ShopService>.instance.GetBuyedCount(m.shopId) == 0);
        SetGameObjectState(hadBougthSprite, !(Singleton<ShopService>.instance.GetBuyedCount(m.shopId) == 0));

        // Both panels use the same currency id; the old panel shows oriPrice and the new one shows
        // price.
        if (oldPricePanel != null) {
            ContainerItem oldCi = new ContainerItem();
            oldCi.id = CfgService.gShopItemModelCSVCfgLoader.GetcurrencyIdById(m.shopId, 0);
            oldCi.consumeCount = CfgService.gShopItemModelCSVCfgLoader.GetoriPriceById(m.shopId, 0);
            oldPricePanel.liteDatum = oldCi;
        }

        if (newPricePanel != null) {
            ContainerItem newCi = new ContainerItem();
            newCi.id = CfgService.gShopItemModelCSVCfgLoader.GetcurrencyIdById(m.shopId, 0);
            newCi.consumeCount = CfgService.gShopItemModelCSVCfgLoader.GetpriceById(m.shopId, 0);
            newPricePanel.liteDatum = newCi;
        }
    }

    void OnClickBuyBtn() {
        SevenAimTypeModel m = datum as SevenAimTypeModel;
        if (m == null)
            return;
        // Buys a quantity of 1. Only a success errno hides the button here; the bought sprite
        // waits for the next refresh.
        GameFacade.QuestBuyItem(m.shopId, 1, (Sproto.SprotoTypeBase rsp)=>{
            GameSprotoType.game_c2s_shop_buy_item.response response = (GameSprotoType.game_c2s_shop_buy_item.response)rsp;
			if(response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                SetGameObjectState(buyBtn, false);
            }
        }, false);
    }
}

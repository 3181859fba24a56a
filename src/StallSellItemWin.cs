/*
 * Window for putting a bag item on a stall or taking a listed one off. Init reads either
 * intent.item (selling) or an "item" PlayerStallItemModel (taking off sale), finds the
 * PlayerStallCfg and shows the matching set of controls. It then fills the count and price boards.
 * Every change on those boards calls CalcTotalPrice, which shows count times price and the fee
 * from cfg.calcFee. The buttons ask cfg to list the item or send an off-sale request. The server's
 * success events show a hint and close the window.
 */
using UnityEngine;
using System.Collections.Generic;

public class StallSellItemWin : WindowModel {
    static int offSaleTextId = 170099;
    static int offSaleTimeoutTextId = 170100;
    static Color CommentHighColor = Color.green;
    static Color CommentLowColor = Color.red;

    public Package_PropItem item;

    public LabelModel desc;

    public ModifyCountBoard count;

    public ModifyCountBoard price;

    public LabelModel commentPrice;

    public LabelModel totalPrice;

    public LabelModel stallFee;

    public StallSellItemWinAdapter adapter;

    public GameObject countDescBtn;

    public GameObject countAddBtn;

    public GameObject priceDescBtn;

    public GameObject priceAddBtn;

    public GameObject SellBottom;

    public GameObject OffSaleBottom;
    public     LabelModel offSaleBtnLbl;

    private PlayerStallCfg cfg;
    private PlayerStallItemModel psim;
    private ItemModelBase itemModel;

    public  int maxShowCount;

    private bool onsale;

    protected override void Start() {
        base.Start();
        item.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_SHOPITEM;
        // CalcTotalPrice dereferences cfg, so these boards must not change before Init has set
        // cfg.
        count.SetCurCountChangeEvt(CalcTotalPrice);
        price.SetCurCountChangeEvt(CalcTotalPrice);
        Init();
    }

    protected override void DoEnable() {
        base.DoEnable();
        // On the first open Start already runs Init; later enables of the same window rerun it for
        // the new intent.
        if (isFirstOpen) { return; }
        Init();
    }

    protected override void Awake() {
        base.Awake();
        // Paired with the removal in DoOnDestroy.
        EventService.GSResponseEvents.OnStallOnSaleSucceedEvt += OnDoOnSaleSucceedEvt;
        EventService.GSResponseEvents.OnStallOffSaleSucceedEvt += OnDoOffSaleSucceedEvt;
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnStallOnSaleSucceedEvt -= OnDoOnSaleSucceedEvt;
        EventService.GSResponseEvents.OnStallOffSaleSucceedEvt -= OnDoOffSaleSucceedEvt;
    }

    private void Init() {
        itemModel = intent.item;
        if (itemModel != null) {
            SwitchSalePart(true);
            InitSell(itemModel);
        }
        psim = intent.GetValue<PlayerStallItemModel>("item", null);
        // When both values are present this branch runs second, so its cfg and controls win.
        if (psim != null) {
            cfg = SetService.FindElseCreatePlayerStallCfg(psim.cfgId, psim.cfgId);
            SwitchSalePart(false);
            InitOffSale();
        } else if (itemModel == null) {
            return;
        }
        // No stall config means nothing is shown, and CalcTotalPrice is skipped because it needs
        // cfg.
        if (cfg == null) {
            Debug.Log("stall item is null!");
            return;
        }

        CalcTotalPrice();
    }

    private void InitSell(ItemModelBase itemModel) {

        if (itemModel == null) {
            Debug.Log("itemModel为空！");
            return;
        }
        MarketStallCfgModel stallCfg = MarketService.GetStallCfgByItemId(itemModel.cfgId);
        // The stall config comes from the market stall entry for the item's cfgId; an item with no
        // entry gets a null cfg.
        cfg = stallCfg != null ? SetService.FindElseCreatePlayerStallCfg(stallCfg.cfgId, stallCfg.cfgId) : null;
        if (cfg == null) {
            Debug.Log("stall item is null!");
            return;
        }
        onsale = true;
        item.datum = itemModel;
        if (itemModel.descText != null) {
            desc.SetTextByStr(itemModel.descText.finalText);
        }
        long num = itemModel.count;
        // For 5 items this gives minCount 1 and maxCount 5, with the board starting at 1; for 0
        // items it gives 0 and 1.
        long minCount = num < 1 ? num : 1;
        long maxCount = num > 1 ? num : 1;
        count.SetRange(1, minCount, maxCount, 1);
        price.SetRange(cfg.originPrice, cfg.minFluctuate, cfg.maxFluctuate, cfg.singleFluctuate);
        // Fee for a single unit, shown until CalcTotalPrice replaces it with the fee on the total.
        long fee = cfg.calcFee(1);
        stallFee.SetTextByStr(fee.ToString());
    }

    private void InitOffSale() {
        onsale = false;
        item.datum = psim.buyItem;
        // Off-sale pins every range value to the listed count and price, and SwitchSalePart hides
        // the +/- buttons.
        count.SetRange(psim.shopItemCount, psim.shopItemCount, psim.shopItemCount, 1);
        price.SetRange(psim.price, psim.price, psim.price, 1);
        int textId = offSaleTextId;
        offSaleBtnLbl.SetTextByStr(SysDefService.GetTextStrById(textId));
    }

    private void SwitchSalePart(bool sale) {
        NGUITools.SetActive(this.countDescBtn, sale);
        NGUITools.SetActive(this.countAddBtn, sale);
        NGUITools.SetActive(this.priceDescBtn, sale);
        NGUITools.SetActive(this.priceAddBtn, sale);
        NGUITools.SetActive(this.SellBottom, sale);
        NGUITools.SetActive(this.OffSaleBottom, !sale);
    }

    private void CalcTotalPrice() {
        long curCount = count.curCount;
        long curPrice = price.curCount;
        // Count 3 at price 200 gives a total of 600, and the fee shown is cfg.calcFee(600).
        long total = curCount * curPrice;
        totalPrice.SetTextByStr(total.ToString());
        long fee = cfg.calcFee(total);
        stallFee.SetTextByStr(fee.ToString());
    }
    private void SetCommentPrice() {

        long value = price.curCount;
        bool showPricePerc = value != cfg.originPrice;
        NGUITools.SetActive(commentPrice.gameObject, showPricePerc);
        if (showPricePerc) {
            long spreadValue = value - cfg.originPrice;
            bool isHigher = spreadValue > 0;
            Color col = isHigher ? CommentLowColor : CommentHighColor;
            commentPrice.label.color = col;
            string text = isHigher ? "-" : "+";
            spreadValue = isHigher ? spreadValue : -spreadValue;
            long spreadP = spreadValue * 100 / cfg.originPrice;
            text += spreadP + "%";
            commentPrice.SetTextByStr(text);
        }
    }

    private void OnStallDataChangeEvt() {
        List<PlayerStallItemModel> list = null;
        if (list != null && list.Count > maxShowCount) {
            list = list.GetRange(0, maxShowCount);
        }
        adapter.SetData(list);
    }

    public void OnCancelBtnClicked(ButtonModel btn) {
        UIService.CloseWindow(this);
    }


    public void OnOnSaleBtnClicked(ButtonModel btn) {
        if (cfg == null) {
            Debug.Log("上架道具信息为空！");
            return;
        }
        // Checked before sending; on failure the tips show and the window stays open.
        OperationResult res = cfg.CheckCanOnSale(count.curCount, price.curCount);
        if (res.success) {
            // uid stays null when the window was opened for a listed item rather than a bag item.
            string uid = null;
            if (itemModel != null) {
                uid = itemModel.uid;
            }
            cfg.OnSale(count.curCount, price.curCount, uid);
        } else {
            UILogicService.ShowOperationResultTips(res);
        }
    }

    public void OnOffSaleBtnClicked(ButtonModel btn) {
        if (psim != null) {
            // Only sends the request; the window closes when OnDoOffSaleSucceedEvt arrives.
            GameFacade.QuestStallOffSale(psim.uid);
        }
    }

    void OnDoOnSaleSucceedEvt() {
        UIDefWinService.ShowPopHintByTextId(170088);
        UIService.CloseWindow(this);
    }

    void OnDoOffSaleSucceedEvt() {
        UIDefWinService.ShowPopHintByTextId(170101);
        UIService.CloseWindow(this);
    }
}

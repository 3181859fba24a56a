/*
 * Detail panel for the selected sellable item. It shows the icon, name, type and description, and
 * limits the number input by the owned non-bound count and the shop limit. The sale price is the
 * input quantity times shopItem.price, in the shop's consume currency. DoUpdateView sets the model
 * and then recomputes the price and input range; package changes and input edits rerun those two
 * steps. The sell handler sends the input quantity to the server and shows a hint on success.
 */
using GameSprotoType;
using UnityEngine;

public class SellPageRightPart : UIViewModelBase
{
    public GameObject goHaveData;           //有数据显示新
    public GameObject goHavenoData;         //无数据显示旧
    public UIWidget itemWidget;
    public LabelModel itemNameLab;
    public LabelModel itemTypeLab;
    public LabelModel itemDescLab;
    public new ButtonModel addBtn;        //最大批量出售
    public new ButtonModel descBtn;       //出售 
    /// <summary>
    /// This currency is shown with a zero amount when no item is selected.
    /// </summary>
    public int defaultCoinId = 20003;
    public CoinPanel curHave;
    public CoinPanel sellPrice;
    public UISprite sellPriceIcon;
    public NumberInputView input;
    BoxCollider inputBoxCollider;
    Package_PropItem mItem;

    ItemModelBase model;

	public int count;		//出售数量

    /// <summary>
    /// Holds the last input value, used as the starting value when DoSetInput resets the range, so
    /// the quantity survives a package refresh.
    /// </summary>
    long curNum = 1;
    long maxCount;     //最大数量

    protected override void Awake()
    {
        base.Awake();

        var gp = UILoadPrefabService.LoadPropItem();
        if (gp != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, gp);
        }

        input.onNumberChanged += _SetTotalSellPrice;
        PackageService.mPackageItemModelSet.onDataChangeEvts += DoSetInput;
    }
    protected override void DoEnable()
    {
        base.DoEnable();
        Init();
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        input.onNumberChanged -= _SetTotalSellPrice;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= DoSetInput;
    }

    private void Init()
    {
        ClearData();
        setControlStatus();
    }

    private void ClearData()
    {
        itemNameLab.SetTextByStr(string.Empty);
        itemDescLab.SetTextByStr(string.Empty);
        count = 0;
        maxCount = 0;
    }

    private void setControlStatus()
    {
        SetGameObjectState(goHaveData, model != null);
        SetGameObjectState(goHavenoData, model == null);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // This runs with the previous model; the branches below set both panels again for the new
        // one.
        setControlStatus();
        model = this.datumAs<ItemModelBase>();

        if (model != null)
        {
            SetGameObjectState(goHaveData, true);
            SetGameObjectState(goHavenoData, false);
            SetCount(1);
            maxCount = model.count;

            mItem.datum = datum;
            itemNameLab.SetText(model.nameText);
            itemNameLab.SetColor(UIPropService.GetColorByQua(model.quality));
            itemTypeLab.SetText(model.subTypeText);
            itemDescLab.SetText(model.descText);
        }
        else
        {
            SetGameObjectState(goHavenoData, true);
            SetGameObjectState(goHaveData, false);
            SetCount(0);
        }
        _SetTotalSellPrice();
        DoSetInput();
    }

    void DoSetInput()
    {
        if (model != null)
        {
            var itemInfo = model.shopItem;
            if (itemInfo != null)
            {
                int canBuyCount = itemInfo.canBuyCount;
                ItemInfoModel consumeItem = new ItemInfoModel(itemInfo.consumeItem, itemBindType.all);
                // count is overwritten with the owned non-bound amount of the shop item's id.
                count = (int)PackageService.GetItemCountById(itemInfo.itemId, itemBindType.nonBind, false);
                if (itemInfo.banType == 0)
                {
                    // banType 0 means no limit, so only the owned count caps the input. For
                    // example, 7 owned with a limit of 3 gives a maximum of 3; with no limit the
                    // maximum is 7.
                    canBuyCount = int.MaxValue;
                }
                if (input != null)
                {
					input.SetValue(curNum, 1, canBuyCount > count? count: canBuyCount);
                }
            }
        }
    }

    void _SetTotalSellPrice()
    {
        if (model != null)
        {
            var shopItem = model.shopItem;
            if (shopItem != null)
            {
                ItemInfoModel newtimeInfo = new ItemInfoModel(shopItem.consumeItem, itemBindType.all);
                if (newtimeInfo != null)
                {
                    // The total is the input quantity times the unit price; for example, 4 × 25
                    // gives 100 of the consume currency.
                    newtimeInfo.itemCount = input.curr * shopItem.price;
                }
                UIPropService.SetCoinConsumeAndHave(sellPrice, curHave, newtimeInfo, false, true);
            }
        }
        else
        {
            ItemInfoModel iteminfo = new ItemInfoModel(defaultCoinId, 0, itemBindType.all);
            UIPropService.SetCoinConsumeAndHave(sellPrice, curHave, iteminfo, false, true);
        }
        // Stores the input so the next DoSetInput restores it.
        curNum = input.curr;
    }

	public void SetCount(int newCount)
    {
		// count never drops below 1, so SetCount(0) in the empty branch stores 1.
		count = Mathf.Max (1, newCount);
		_SetTotalSellPrice();
    }

    void OnShopSellBtnClicked(ButtonModel btn)
    {
        if (model != null)
        {
			if(model.shopItem != null)
			{
				// The quantity comes from the input at click time; errno 0 shows the success hint,
				// and other errno values show nothing here.
				count = (int)input.curr;
				// 出售物品
                GameFacade.QuestSellItemToSystem(model.shopItem.cfgId, count,
                    delegate (Sproto.SprotoTypeBase rsp) {
                        var response = (rsp as game_c2s_sell_item_to_system.response);
                        if (response.errno == 0)
                        {
                            UIDefWinService.ShowPopHintByTextId(170015);
                        }
                    return;
                });
			}
        }
    }
}

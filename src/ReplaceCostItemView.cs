/*
 * Lets a cost display switch from consuming an item to buying the missing amount with currency,
 * when that item has an assigned shop entry. SetCostValue stores the cost list and callbacks.
 * SetParam picks the item, the coin cost and the shop entry. RefreshView computes the shortfall,
 * the currency price and which panels show. A click runs beginEvt if set, then SuccesscedEvt buys
 * any shortfall and calls evt. evt must invoke its continuation to refresh the view and unlock
 * further clicks.
 */
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class ReplaceCostItemView : UIViewModelBase
{
    /// <summary>
    /// Gate run just before buying; a null gate counts as passing.
    /// </summary>
    public delegate bool BeforeCheck();

    /// <summary>
    /// 将此物体本身的内容也转换为替换消费的内容，如受消费刷新界面状态影响的内容
    /// </summary>
    public GameObject targetGo;
    /// <summary>
    /// 非消费状态下隐藏的物体
    /// </summary>
    public GameObject[] hideGo;
    /// <summary>
    /// 转换成替换状态下显示的物体
    /// </summary>
    public GameObject translateGo;
    /// <summary>
    /// 点击转化按钮操作的模型
    /// </summary>
    public GameObject clickSprite;
    /// <summary>
    /// 消费显示
    /// </summary>
    public ConsumePropAndCoin consumes;
    /// <summary>
    /// 消费道具的显示内容
    /// </summary>
    public Package_PropItem consumeItem;
    /// <summary>
    /// 需要替换金额消费的值
    /// </summary>
    public CoinPanel replaceCoinPanel;
    /// <summary>
    /// 消费通用货币后道具总剩余重要信息
    /// </summary>
    public CoinPanel replaceHaveCoinPanel;

    /// <summary>
    /// 指定道具替换销售的限购次数提示
    /// </summary>
    public LabelModel limitLab;

    /// <summary>
    /// 指定道具替换销售不足时提示文字
    /// </summary>
    public LabelModel textLab;

    /// <summary>
    /// 点击进入替换状态的按钮
    /// </summary>
    public ButtonModel checkBtn;

    /// <summary>
    /// 复制按钮
    /// </summary>
    public ButtonModel copyBtn;

    /// <summary>
    /// 是否达到消费条件
    /// </summary>
    public List<MeetPos> meetPosList;

    /// <summary>
    /// Text ids for the shortfall hint, which gets the currency name, and the purchase limit hint,
    /// which gets the remaining buy count.
    /// </summary>
    [SerializeField]
    private int textID = 170112;
    [SerializeField]
    private int limitTextID = 170113;
    [SerializeField]
    private bool isSameRefresh = true;

    private List<ItemInfoModel> costList = new List<ItemInfoModel>();

    //道具消费
    private ItemInfoModel normalItem;
    /// <summary>
    /// Currency needed to buy the shortfall, rebuilt by RefreshView as FinalPrice times needCount;
    /// costCoinItem is the coin entry already in the cost list.
    /// </summary>
    private ItemInfoModel replaceCoinItem;
    private ItemInfoModel costCoinItem;
    private ItemInfoModel tempItem;
    private ShopItemModel shopItem;
    private System.Action<System.Action> evt;
    //调用evt之前的一个事件（弹框）
    private System.Action<System.Action> beginEvt;
    //是否达到最小消费数目
    private bool isMeetCount;
    /// <summary>
    /// Whether the view is in replacement mode; SetState shows or hides the related objects from
    /// this flag.
    /// </summary>
    private bool isTranslate;
    //物品剩余量
    private long packageCount;
    //需要购买量
    private long needCount;

    /// <summary>
    /// Rebuilt on each purchase attempt from the replacement currency and any coin cost, so both
    /// are checked together.
    /// </summary>
    private List<ItemInfoModel> replaceList = new List<ItemInfoModel>();
    //判断是否能转换条件
    public BeforeCheck checkConditon;

    /// <summary>
    /// Resets to normal mode with the check button and limit label hidden.
    /// </summary>
    public void Init()
    {
        SetGameObjectState(checkBtn, false);
        SetGameObjectState(limitLab, false);

        isTranslate = false;
        SetState(isTranslate);
    }

    /// <summary>
    /// Re-entry guard: set when a purchase flow starts and cleared on every exit path, including
    /// evt's continuation, so clicks are ignored while a request is pending.
    /// </summary>
    bool isClicked;

    protected override void DoEnable()
    {
        base.DoEnable();

        // Package counts are re-read each time the view becomes active.
        RefreshView();
    }

    /// <summary>
    /// 设置消费对象
    /// </summary>
    /// <param name="list"></param>
    /// <param name="sendEvt">替换操作之后刷新界面的事件需要知道道具的替换数量</param>
    public void SetCostValue(List<ItemInfoModel> list, BeforeCheck check, System.Action<System.Action> sendEvt = null, System.Action<System.Action> beginEt = null)
    {
        // A null list or null sendEvt keeps the earlier cost and callbacks and only leaves
        // replacement mode if it was on.
        if (list == null || sendEvt == null)
        {
            if (isTranslate)
            {
                SetGameObjectState(checkBtn, false);
                SetGameObjectState(limitLab, false);

                isTranslate = false;
                SetState(isTranslate);
            }
            return;
        }

        checkConditon = check;
        beginEvt = beginEt;
        evt = sendEvt;
        costList = list;
        SetParam();
        RefreshView();
    }

    private void SetParam()
    {
        if (costList == null)
            return;

        shopItem = null;
        needCount = 0;
        isMeetCount = false;
        // Only the first non-coin entry and the first coin entry are used; for example, a list
        // with one item cost and one coin cost gives normalItem = item and costCoinItem = coin.
        normalItem = costList.Find(x => x != null && x.item != null && x.item.type != (int)ItemType.COIN);
        // Without a non-coin cost there is nothing to replace. When not in replacement mode,
        // execution continues with a null item, which leaves no shop entry and hides the check
        // button.
        if (normalItem == null && isTranslate)
        {
            SetGameObjectState(checkBtn, false);
            SetGameObjectState(limitLab, false);

            isTranslate = false;
            SetState(isTranslate);
            return;
        }

        costCoinItem = costList.Find(x => x != null && x.item != null && x.item.type == (int)ItemType.COIN);
        // Matches a shop entry with the same item id that is flagged as an assigned purchase;
        // without one, the check button is hidden and replacement mode is forced off.
        shopItem = Singleton<ShopService>.instance.shop.FindModel(x => x != null && normalItem != null && x.itemId == normalItem.itemId && x.isAssignBuyItem);
        
        SetGameObjectState(limitLab, shopItem != null && shopItem.isBan);
        SetGameObjectState(checkBtn, normalItem != null && shopItem != null);

        if (shopItem == null)
        {
            isTranslate = false;
        }
        else if (shopItem != null && shopItem.consumeItem != null)
        {
            // The hint names the currency that the shop entry charges.
            SetLabelData(textLab, textID, new List<object> { shopItem.consumeItem.nameText.GetFinalText() });
        }
        SetState(isTranslate);
    }

    private void RefreshView()
    {

        if (normalItem != null && shopItem != null)
        {
            // Counts all bind types. For example, cost 5 and 2 owned give needCount 3 and
            // isMeetCount false, so the currency panels show instead of the item.
            packageCount = PackageService.GetItemCountById(normalItem.itemId, itemBindType.all, true);
            needCount = normalItem.itemCount - packageCount;
            isMeetCount = normalItem.itemCount <= packageCount;

            if (shopItem != null)
            {
                replaceCoinItem = new ItemInfoModel(shopItem.consumeItem, itemBindType.all);
                // For example, FinalPrice 20 and needCount 3 give a currency cost of 60. When the
                // count is met, this is zero or negative, but the currency panels are hidden then.
                replaceCoinItem.itemCount = shopItem.FinalPrice * needCount;
                SetLabelData(limitLab, limitTextID, new List<object> {shopItem.canBuyCount});
            }

            if(meetPosList != null)
            {
                // Each target takes its met or not-met local position; entries without a transform
                // are skipped.
                for (int i = 0, max = meetPosList.Count; i < max; ++i)
                {
                    if(meetPosList[i].targetTr)
                    {
                        meetPosList[i].targetTr.localPosition = isMeetCount ? meetPosList[i].meetPos :  meetPosList[i].notMeetPos;
                    }
                }
            }

            SetGameObjectState(consumeItem, isMeetCount);
            SetGameObjectState(replaceCoinPanel, !isMeetCount);
            SetGameObjectState(replaceHaveCoinPanel, !isMeetCount);
            if (consumes != null)
            {
                consumes.SetParam(costList);
            }

            if (!isMeetCount)
            {
                // The currency panels are filled only when the item falls short.
                UIPropService.SetCoinConsumeAndHave(replaceCoinPanel, replaceHaveCoinPanel, replaceCoinItem, false);
            }
        }
    }

    public void OnClickCheckBtn(ButtonModel btn = null)
    {
        // beginEvt receives SuccesscedEvt as its continuation and decides whether to call it.
        if (beginEvt != null)
        {
            beginEvt(SuccesscedEvt);
        }
        else
        {
            SuccesscedEvt();
        }
    }

    void SuccesscedEvt()
    {
        if (isClicked)
            return;

        isClicked = true;

        if (normalItem != null && shopItem != null)
        {
            //替换消费中的对象，金额道具
            replaceList.Clear();
            // Recomputed from the current package instead of using the value cached by
            // RefreshView.
            needCount = normalItem.itemCount - PackageService.GetItemCountById(normalItem.itemId, itemBindType.all, true);

            if (checkConditon == null || checkConditon())
            {
                // With a positive shortfall and a currency item, the flow checks cost, buys, then
                // calls evt; with no shortfall, evt runs directly.
                if (needCount > 0 && replaceCoinItem != null)
                {
                    replaceCoinItem.itemCount = shopItem.FinalPrice * needCount;
                    if (replaceCoinItem != null)
                    {
                        replaceList.Add(replaceCoinItem);
                    }
                    if (costCoinItem != null)
                    {
                        replaceList.Add(costCoinItem);
                    }

                    // CostCheckReplace gets the combined currency list; on success the shortfall
                    // is bought, and on failure OnCheckFailed only unlocks clicks.
                    PackageService.CostCheckReplace(replaceList, () =>
                    {
                        //如果不能购买，不能进入替换状态
                        GameFacade.QuestBuyItem(shopItem.cfgId, needCount, (rsp) =>
                        {
                            var msg = (GameSprotoType.game_c2s_shop_buy_item.response)rsp;
                            // errno 0 means the purchase succeeded; isClicked stays set until evt
                            // calls its continuation.
                            if (msg.errno == 0)
                            {
                                evt(() =>
                                {
                                    RefreshView();
                                    isClicked = false;
                                });
                            }
                            else
                            {
                                isClicked = false;
                            }
                        }, true);
                    }, OnCheckFailed);
                }
                else if (needCount <= 0)
                {
                    //道具数量足够
                    evt(() =>
                    {
                        RefreshView();
                        isClicked = false;
                    });
                }
                else
                {
                    // Reached when there is a positive shortfall but no currency item has been
                    // built.
                    isClicked = false;
                }
            }
            else
            {
                isClicked = false;
            }
        }
        else
        {
            isClicked = false;
        }
    }

    void OnCheckFailed()
    {
        isClicked = false;
    }

    void OnClickTranslateBtn(ButtonModel btn)
    {
        // Entering replacement mode refreshes the counts; leaving it only restores the normal
        // objects.
        isTranslate = !isTranslate;
        SetState(isTranslate);

        if (isTranslate)
        {
            RefreshView();
        }
    }

    public void SetState(bool isTrans)
    {
        SetGameObjectsState(hideGo, !isTrans);
        SetGameObjectState(translateGo, isTrans);
        SetGameObjectState(clickSprite, isTrans);
        SetGameObjectState(copyBtn, isTrans);
        if (targetGo != null)
        {
            // Sent through SendMessage, so every component on targetGo with a ChangeReplaceState
            // method receives the new mode.
            targetGo.SendMessage("ChangeReplaceState", isTrans);
        }
    }
}

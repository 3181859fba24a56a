/*
 * Drives the goblin's daily fortune panel bound to GoblinService.LotInfo. With no current lot it
 * shows the undrawn panel, and a lot flagged isNewLot shows only its description and rank.
 * Otherwise it shows attributes, score, fortune text, status markers and validity countdown.
 * Depending on the fortune type's valid format, it also shows remaining uses or a discounted shop
 * offer. OnLot starts the draw animation and sends the sign request, while isDrawing holds back
 * DoUpdateView refreshes until the coroutine ends and refreshes itself.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Sproto;
using GameSprotoType;

public class GoblinLotView : FragmentModel
{
    /// <summary>
    /// 放哥布林没有签过运势的面板节点
    /// </summary>
    public GameObject mHavenoLot;
    /// <summary>
    /// 放哥布林pk过运势的面板节点
    /// </summary>
    public GameObject mHaveLot;
    /// <summary>
    /// 运势的大描述词条
    /// </summary>
    public LabelModel lblLotDesc;
    /// <summary>
    /// 星期
    /// </summary>
    public LabelModel lblWeek;
    /// <summary>
    /// 时间
    /// </summary>
    public LabelModel lblDate;
    /// <summary>
    /// 农历
    /// </summary>
    public LabelModel lblChineseDate;
    /// <summary>
    /// 星期事件
    /// </summary>
    public LabelModel lblTick;
    /// <summary>
    /// 运势星级
    /// </summary>
    public LabelModel lblLotQuality;
    public UISpineModel spineLot;
    public UIEffectModel effectLot;

    /// <summary>
    /// 加成属性面板
    /// </summary>
    public AdapterBase attrList;
    /// <summary>
    /// 特殊运势描述
    /// </summary>
    public LabelModel lblLotFortune;

    /// <summary>
    /// 显示出行的描述
    /// </summary>
    public GameObject lotStatus0;
    /// <summary>
    /// 显示不出行的描述
    /// </summary>
    public GameObject lotStatus1;
    /// <summary>
    /// 描述剩余次数
    /// </summary>
    public LabelModel lotRestTimes;
    /// <summary>
    /// 描述有效时间
    /// </summary>
    public LabelModel fortuneValidTime;
    /// <summary>
    /// 推荐购买
    /// </summary>
    public GameObject lotPromptBuy;
    public UIButton btPropmptBuy;
    public NumChangeView fightScore;
    public BuyPageShopItem buyItem;
    public CommonValidTimeView validTime;
    public ButtonModel lotBtn;
    public ButtonModel decodeBtn;
    public UITable tabel;
    public List<GameObject> goFortuneStatus=new List<GameObject>();

    public string defaultTimeString = "00:00:00";

    /// <summary>
    /// Set while play_draw runs, and DoUpdateView skips UpdateContent during that time so incoming
    /// data does not cut the animation short.
    /// </summary>
    private bool isDrawing = false;

    public float lotDrawSpineSeconds = 1.4f;
    public float lotDrawEffectSeconds = 1.0f;

    protected override void Awake()
    {
        liteDatum = GoblinService.LotInfo;
    }
    /// <summary>
    /// Kept between refreshes; it is set by the "buy" format branch and read by OnBuyShopItem.
    /// </summary>
    private ShopItemModel shopItem;
    private GoblinLotModel mLot;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mLot = GoblinService.LotInfo.CurrentLot;
        lotBtn.SetAPIViewDatum(GoblinService.goblinLotInfoModel);
        decodeBtn.SetAPIViewDatum(GoblinService.goblinLotInfoModel);
        if (!isDrawing)
        {
            UpdateContent();
        }
    }

    void UpdateContent()
    {
        ///重置时间
        setDateInfo();
        ///如果没抽签,
        if (mLot == null)
        {
            ///设置手牌
            setHavenoneLot(true);
            SetUISpineState(spineLot, true);
            return;
        }
        setHavenoneLot(false);
        SetGameObjectState(lotStatus0, mLot.isNewLot);
        SetGameObjectState(lotStatus1, !mLot.isNewLot);
        if (mLot.isNewLot)
        {
            setLotInfo();
            return;
        }
        if (fightScore != null)
        {
            fightScore.SetParam(mLot.ScoreValue);
        }
        if (null != attrList)
        {
            attrList.SetLiteData_New(mLot.Attributes);
        }
        // For fortune type 18 the fortune text label is hidden instead of filled.
        if (mLot.fortuneType == 18)
        {
            SetGameObjectState(lblLotFortune, false);
        }
        else
        {
            SetGameObjectState(lblLotFortune, true);
            SetLabelData(lblLotFortune, mLot.FortuneDesc);
        }
        SetGameObjectState(lotRestTimes, false);
        SetGameObjectState(lotPromptBuy, false);
        SetGameObjectState(btPropmptBuy, false);
        // The valid format is a ':' separated spec whose first part picks how usage is shown.
        string valid = CfgService.gGoblinFortuneTypeDefCSVCfgLoader.GetvalidFmtById(mLot.fortuneType);
        if (!string.IsNullOrEmpty(valid))
        {
            var tempValid = MathHelper.ParseStringList(valid, ':');
            if (tempValid.Count > 0)
            {
                switch (tempValid[0])
                {
                    // "times:i" shows remaining uses as FortuneArgs[0] minus FortuneDyArgs[i]. For
                    // "times:0", with FortuneArgs[0] of "3" and dynamic args [1], the label shows
                    // 2. An empty first arg counts as 0.
                    case "times":
                        if (tempValid.Count > 1)
                        {
                            SetGameObjectState(lotRestTimes, true);
                            var index = int.Parse(tempValid[1]);
                            if (mLot.FortuneDyArgs != null && index >= 0 && index < mLot.FortuneDyArgs.Count)
                            {
                                int maxTimes = int.Parse(string.IsNullOrEmpty(mLot.FortuneArgs[0]) ? "0" : mLot.FortuneArgs[0]);
                                SetLabelData(lotRestTimes, maxTimes - mLot.FortuneDyArgs[index]);
                            }
                        }
                        break;
                    // "buy:g:d" takes the goods id and discount percent from FortuneArgs at
                    // positions g and d, finds or creates the shop item, and applies the discount.
                    // The prompt shows whenever a shop item is held, and the buy button only when
                    // Status is 1.
                    case "buy":
                        if (null != buyItem && tempValid.Count > 2)
                        {
                            var goodsIndex = int.Parse(tempValid[1]);
                            var discountIndex = int.Parse(tempValid[2]);
                            if (mLot.FortuneDyArgs != null && goodsIndex >= 0 && discountIndex >= 0 && goodsIndex < mLot.FortuneArgs.Count && discountIndex < mLot.FortuneArgs.Count)
                            {
                                int goodsId = int.Parse(string.IsNullOrEmpty(mLot.FortuneArgs[goodsIndex]) ? "0" : mLot.FortuneArgs[goodsIndex]);
                                int discountPercent = int.Parse(string.IsNullOrEmpty(mLot.FortuneArgs[discountIndex]) ? "0" : mLot.FortuneArgs[discountIndex]);
                                shopItem = SetService.FindElseCreateShopItemModel(goodsId, goodsId);

                                if (shopItem != null)
                                {
                                    shopItem.percentDiscount = discountPercent;
                                }
                                buyItem.datum = shopItem;
                            }
                        }
                        SetGameObjectState(lotPromptBuy, shopItem != null);
                        SetGameObjectState(btPropmptBuy, mLot.Status == 1);
                        break;
                    default:
                        break;
                }
            }
        }

        //先都置成假状态(唯一一个显示状态为True的)：
        for (int i = 0; i < goFortuneStatus.Count; i++)
        {
            // Only the marker whose index equals Status is active; a Status outside the list
            // leaves them all hidden.
            SetGameObjectState(goFortuneStatus[i], i == mLot.Status);
        }
        // A positive ValidTime shows the countdown view, while zero or less hides it.
        if (mLot.ValidTime > 0)
        {
            SetGameObjectState(validTime, true);
            if (validTime != null)
            {
                validTime.RefreshValidTime(mLot.ValidTime);
            }
        }
        else
        {
            SetGameObjectState(validTime, false);
        }

    }

    /// <summary>
    /// isDrawing is set right after the coroutine starts. The coroutine's first step only hides the
    /// spine before yielding, so the flag is in place before any wait ends.
    /// </summary>
    internal void PlayDraw()
    {
        StartCoroutine(play_draw());
        isDrawing = true;
    }

    /// <summary>
    /// Hides the idle spine, waits lotDrawSpineSeconds, shows the effect, waits
    /// lotDrawEffectSeconds, then clears isDrawing and refreshes. With the defaults the panel
    /// updates 2.4 seconds after the draw starts.
    /// </summary>
    IEnumerator play_draw()
    {
        SetUISpineState(spineLot, false);
        yield return new WaitForSeconds(lotDrawSpineSeconds);
        SetUIEffectState(effectLot, true);
        yield return new WaitForSeconds(lotDrawEffectSeconds);
        isDrawing = false;
        UpdateContent();
    }

    void setHavenoneLot(bool display)
    {
        if (mHavenoLot != null)
        {
            mHavenoLot.SetActive(display);
        }

        if (mHaveLot != null)
        {
            mHaveLot.SetActive(!display);
        }
    }

    void setLotInfo()
    {
        SetLabelData(lblLotDesc, mLot.descText);
        SetLabelData(lblLotQuality, CfgService.gGoblinRankModelCSVCfgLoader.GetnameIdById(mLot.rank));
    }

    /// <summary>
    /// Resets the date area: table layout, weekday, today's date in the configured format, and the
    /// text for today's event.
    /// </summary>
    void setDateInfo()
    {
        if (tabel != null)
        {
            tabel.Reposition();
        }
        TimerService.SetWeekLabel(lblWeek);
        SetLabelData(lblDate, TimerService.Now.ToString(SysDefService.GetTextStrById(ConstantService.goblinConst.DateFmt)));
        SetLabelData(lblTick, SysDefService.GetTextStrById(TimerService.GetTodayDateEventId()));
    }

    /// <summary>
    /// 购买哥布林推荐的商城物品按钮按下
    /// </summary>
    private void OnBuyShopItem(ButtonModel btn)
    {
        // Buys one unit. CheckCanBuy is checked first, and a failure is shown as tips instead of
        // sending a request. The success hint appears only when the response errno is 0.
        if (shopItem != null)
        {
            int curCount = 1;
            OperationResult or = shopItem.CheckCanBuy(curCount);
            if (or.success)
            {
                GameFacade.QuestBuyItem(shopItem.cfgId, curCount, (response) =>
                {
                    game_c2s_shop_buy_item.response res = (game_c2s_shop_buy_item.response)response;
                    if (0 == res.errno)
                    {
                        UIDefWinService.ShowPopHintByTextId(10046);
                    }
                }, false);
            }
            else
            {
                UILogicService.ShowOperationResultTips(or);
            }
        }
    }

    /// <summary>
    /// Marks the lot as viewed. If the lot has not been signed a lot request is sent; otherwise the
    /// detailed view is drawn at once.
    /// </summary>
    void OnLookLot()
    {
        //预览运势
        if (mLot != null)
        {
            mLot.isNewLot = false;
            if (!mLot.isSigned)
            {
                GoblinService.rpcLot(null);
            }
            else
            {
                UpdateContent();
            }
        }
    }

    /// <summary>
    /// Flips the lot back to its description-only view and redraws at once, without a request.
    /// </summary>
    void OnLookLotDesc()
    {
        if (mLot != null)
        {
            mLot.isNewLot = true;
            UpdateContent();
        }
    }

    /// <summary>
    /// A draw needs a traveling goblin; without one an error hint is shown and nothing is sent.
    /// </summary>
    void OnLot()
    {
        if (GoblinService.mTravelingGoblin == null)
        {
            UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_NO_GOBLIN_TRAVEL);
            return;
        }
        PlayDraw();
        GoblinService.rpcLotSign();
    }
}

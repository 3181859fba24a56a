/*
 * Runs the 1V1 challenge page: the player's head, fight score, ranks and rank reward, the count of
 * challenge items and the cooldown timer. Awake binds the page to the 1v1 battlefield and
 * subscribes to opponent-list and package changes, and DoOnDestroy removes both. SetBtnsInactivie
 * uses the cooldown and the item count to decide which of the reset, buy and refresh buttons
 * shows; it runs from DoUpdateView, from _SetTimes and every frame in Update. The button handlers
 * open cost dialogs and send the reset, buy and refresh requests.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleFieldWin_Content_1V1 : WindowModel
{
    #region UI内容

    public UISprite HeadIcon;
    public LabelModel remainTimesLab;
    public LabelModel remainTimeLab;
    public LabelModel spiritRankLab;
    public LabelModel fightLab;
    public LabelModel unitedRankLab;
    public LabelModel unitedAwardNumLab;
    public UISprite unitedAwardCoinIcon;

    public ButtonModel refreshBtn; 
    public ButtonModel buyBtn;  
    public ButtonModel resetBtn; 
    public LabelModel ConsumeNumLab;
    public UISprite   ConsumeIcon;
    public GameObject consume;

    /// <summary>
    /// Passed to BattleFieldService.GetBattleExplain when the rule button opens the explain window.
    /// </summary>
    public BattleExplainBaseInfoModel explainInfo;
    
    /// <summary>
    /// Taken from datum on each DoUpdateView; the rank reward and the rule button do nothing while
    /// it is null.
    /// </summary>
    PlayerBattlefieldModel battleItem;

    #endregion

    #region 数值

    /// <summary>
    /// Delay given to the timer before the refresh button is enabled again after a refresh.
    /// </summary>
    public float refreshCoolTime = 1f;

    /// <summary>
    /// Built once in Awake; buyTimesConsume is rebuilt in SetBtnsInactivie whenever the shop entry
    /// is found.
    /// </summary>
    ItemInfoModel resetTimeConsume ;
    ItemInfoModel buyTimesConsume ;
   
    #endregion


    #region Life Cycle

    protected override void Awake()
    {
        base.Awake();
        datum = BattleFieldService.battlefield1v1;
        resetTimeConsume = new ItemInfoModel(Formula.FMA_1V1_RESET_CONSUME_ITEM_ID, Formula.FMA_1V1_RESET_CONSUME_COUNT, itemBindType.all);

        // Both handlers must be removed again in DoOnDestroy; package changes rerun _SetTimes so
        // the count and the buttons follow the bag.
        BattleFieldService.pvp1v1PlayerInfoModelSet.onDataChangeEvts += Refresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts += _SetTimes;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        BattleFieldService.pvp1v1PlayerInfoModelSet.onDataChangeEvts -= Refresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= _SetTimes;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        // Asks for the opponent list on each enable; before the first DoUpdateView, battleItem is
        // null, so only the rank labels are set here.
        Singleton<BattleFieldService>.instance.Quest1v1ChallengeList();
        _SetRankAndAward();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        battleItem = datum as PlayerBattlefieldModel;     
      
        _SetTimes();
        _SetRankAndAward();
        _SetFight();

        ZoneObject zo = ZoneObjectService.SelfObject;
        if (zo != null) 
        {
            PlayerHeadIconModel pim = ZoneObjectService.GetHeadIconByCfgId(zo.curHeadIconID);               
            SetSprite(HeadIcon, pim != null ? pim.GetIconBySize() : string.Empty);
        }

        SetBtnsInactivie();

    }

    #endregion

    #region 显示物品信息

    void SetBtnsInactivie()
    {
        // Exactly one button shows: reset while the cooldown runs, buy once it has ended with no
        // challenge item left, and refresh otherwise. The cost row shows for reset and buy, so no
        // cooldown with 3 items shows only refresh and hides the cost.
        long remainVT = TimerService.GetRemaintimeByValidtimeMs(BattleFieldService.challengeTime);
        long count = PackageService.GetItemCountById(Formula.FMA_1V1_CHALLENGE_ITEM_ID, itemBindType.all, true);
        SetGameObjectState(resetBtn, remainVT > 0);
        SetGameObjectState(buyBtn, remainVT <= 0 && count.Equals(0L));
        SetGameObjectState(refreshBtn, remainVT <= 0 && count != 0);
        SetGameObjectState(consume, remainVT > 0 || count == 0);
        
        string targetStr;
        int consumeNum = 0;
        int consumeMemId = 0;
        // When no shop entry sells the challenge item, consumeNum stays 0 and buyTimesConsume
        // keeps its earlier value.
        SpecialShopBuyModel buyTimesModel = ShopService.specialShopBuyModelSet.FindModel(x => x.itemIds != null && x.itemIds.Contains(Formula.FMA_1V1_CHALLENGE_ITEM_ID));
        if (buyTimesModel != null)
        {
            buyTimesModel.GetConsumeStrAndNum(out targetStr, out consumeNum, out consumeMemId);
            buyTimesConsume = new ItemInfoModel(consumeMemId, consumeNum, itemBindType.all);
        }
        // The cost label and icon follow the same cases: the reset cost during the cooldown, the
        // buy cost with no items, and empty otherwise.
        SetLabelData(ConsumeNumLab, remainVT > 0 ? (resetTimeConsume != null ? resetTimeConsume.itemCount.ToString(): string.Empty) : count == 0 ? consumeNum.ToString() : string.Empty);
        SetIcon(ConsumeIcon, remainVT > 0 ? (resetTimeConsume != null ? resetTimeConsume.GetItemIcon() : string.Empty) : count == 0 ?(buyTimesConsume != null ? buyTimesConsume.GetItemIcon() : string.Empty) : string.Empty);
    }
    void _SetTimes()
    {
        // The remaining-times label shows the challenge item count from the package.
        SetLabelData(remainTimesLab, new List<object> { PackageService.GetItemCountById(Formula.FMA_1V1_CHALLENGE_ITEM_ID, itemBindType.all, true) });
        SetBtnsInactivie();
    }

    void _SetRankAndAward()
    {
        SetLabelData(spiritRankLab, new List<object> { BattleFieldService.selfRank });
        SetLabelData(unitedRankLab, BattleFieldService.careerRank.ToString());
        if (battleItem != null)
        {
            // careerRank is both the shown rank and the key for the reward tier; only the first
            // award item is shown, and the label and icon clear when the tier has no items.
            PlayerPvpRankAwardModel pvpRankAward = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(battleItem.battleType, BattleFieldService.careerRank);
            if (pvpRankAward != null && pvpRankAward.awardList!= null && pvpRankAward.awardList.Count > 0)
            {
                ItemInfoModel itemInfo = pvpRankAward.awardList[0];
                SetLabelData(unitedAwardNumLab, new List<object> { itemInfo.itemCount });
                SetSprite(unitedAwardCoinIcon, itemInfo.GetItemIcon());
            }
            else
            {
                SetLabelData(unitedAwardNumLab, string.Empty);
                SetSprite(unitedAwardCoinIcon, string.Empty);
            }            
        }
    }

    void _SetFight()
    {
        SetLabelData(fightLab, ZoneObjectService.selfTotalScoreWithPet.ToString());
    }

    #endregion

    #region Time

    /// <summary>
    /// Runs every frame so the countdown and the buttons switch as soon as the cooldown ends; the
    /// timer label is hidden once no time remains.
    /// </summary>
    void Update()
    {
        long remainVT = TimerService.GetRemaintimeByValidtimeMs(BattleFieldService.challengeTime);
        SetGameObjectState(remainTimeLab, remainVT > 0);   
        SetBtnsInactivie();

        if (remainVT > 0)
        {
            SetLabelData(remainTimeLab, new List<object> { TimerService.FormatValidTimeMs(BattleFieldService.challengeTime) });
        }
    }

    #endregion

    #region 按钮回调

    void OnClickRuleBtn(ButtonModel btn)
    {
        if (battleItem != null)
        {
            BattleExplainModel model = BattleFieldService.GetBattleExplain(explainInfo);
            UIService.OpenWindow(new Intent(null, Singleton<UIDefCfg>.instance.pvpExplainWinId) { senderLiteDatum = model });
        }
    }

    void OnClickRefreshBtn(ButtonModel btn)
    {
        // The button is disabled only inside the server callback, then re-enabled after
        // refreshCoolTime.
        Singleton<BattleFieldService>.instance.QuestRefrest1v1List( () =>
        {
            refreshBtn.SetBtnState(false);
            TimerService.AddIntervalEvt(refreshCoolTime, (Realtimer rt) =>
            {
                refreshBtn.SetBtnState(true);
            });
        });
    }

    void OnClickBuyTimesBtn(ButtonModel btn)
    {
        SpecialShopBuyModel buyModel = ShopService.specialShopBuyModelSet.FindModel(x => x.itemIds != null && x.itemIds.Contains(Formula.FMA_1V1_CHALLENGE_ITEM_ID));
        if (buyModel != null)
        {
            string targetStr;
            int consume, consumeMemId;
            buyModel.GetConsumeStrAndNum(out targetStr, out consume, out consumeMemId);

            ItemInfoModel iifm = new ItemInfoModel(consumeMemId, consume, itemBindType.all);
    
            string content = SysDefService.GetTextStrById(270133,new List<object>{targetStr});

            // On confirm, one unit is bought; the dialog closes with a hint only when the error
            // code is 0 and stays open on any other code.
            UIDefWinService.ShowCostItemsDefaultWin(content, new List<ItemInfoModel> { iifm }, (string nouse, WindowModel win) =>
            {

                GameFacade.QuestBuySpecialItem(buyModel.cfgId, 1, (int error) =>
                {
                    if (error == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(270136);
                        UIService.CloseWindow(win);
                    }
                });
            });
        }
    }

    void OnClickResetTimesBtn(ButtonModel btn)
    {
        string content = SysDefService.GetTextStrById(270134, new List<object> { resetTimeConsume.GetNumAndNameStr()});

        UIDefWinService.ShowCostItemsDefaultWin(content, new List<ItemInfoModel> { resetTimeConsume }, (string nouse, WindowModel win) =>
        {
            // The dialog is closed from the reset request's callback.
            Singleton<BattleFieldService>.instance.QuestPvp1V1ChallengeTime(() =>
            {               
                UIService.CloseWindow(win);               
            });
        });
    }

    #endregion
}

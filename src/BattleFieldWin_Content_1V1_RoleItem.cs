/*
 * Draws one 1v1 opponent row and handles its challenge and head clicks. The challenge click walks
 * the same cases as the buttons of BattleFieldWin_Content_1V1: during the cooldown it offers a
 * reset, with no challenge item it offers a purchase, and only otherwise does it send the
 * challenge.
 */
using UnityEngine;

public class BattleFieldWin_Content_1V1_RoleItem : ListItemView
{
    public LabelModel nameLab;
    public UISprite headIcon;
    public LabelModel rankLab;
    public LabelModel fightLab;
    public LabelModel levelLab;
    public UISprite careerIcon;

    /// <summary>
    /// Passed to the target info window that a head click opens.
    /// </summary>
    [SerializeField]
    int targetClassify = 11;
    /// <summary>
    /// The same reset cost the content page builds, made once in Awake.
    /// </summary>
    ItemInfoModel resetTimeConsume;

    protected override void Awake()
    {
        base.Awake();
        resetTimeConsume = new ItemInfoModel(Formula.FMA_1V1_RESET_CONSUME_ITEM_ID, Formula.FMA_1V1_RESET_CONSUME_COUNT, itemBindType.all);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        Pvp1v1PlayerInfoModel model = this.datumAs<Pvp1v1PlayerInfoModel>();

        if (model != null)
        {
            SetLabelData(nameLab, model.playerName);
            PlayerHeadIconModel pim = ZoneObjectService.GetHeadIconByCfgId(model.headIconID);
            SetSprite(headIcon, pim != null ? pim.GetIconBySize() : string.Empty);
            SetLabelData(rankLab, model.rank.ToString());
            SetLabelData(fightLab, model.fight.ToString()); 
            // The level goes in as a text parameter, while rank and fight are set as plain
            // strings.
            SetLabelData(levelLab, new System.Collections.Generic.List<object> { model.playerLevel });
            SetIcon(careerIcon, CfgService.gCareerDefCSVCfgLoader.GeticonById(model.career));
        }
    }

    void OnClickChallengeBtn(ButtonModel btn)
    {
        // Each branch ends with return, so one click follows at most one of the reset, purchase or
        // challenge paths.
        long remainVT = TimerService.GetRemaintimeByValidtimeMs(BattleFieldService.challengeTime);
        if (remainVT > 0)
        {
            string content = SysDefService.GetTextStrById(270134, new System.Collections.Generic.List<object> { resetTimeConsume.GetNumAndNameStr()});

            // Confirming sends the reset request, and the dialog is closed from its callback.
            UIDefWinService.ShowCostItemsDefaultWin(content, new System.Collections.Generic.List<ItemInfoModel> { resetTimeConsume }, (string nouse, WindowModel win) =>
            {
                Singleton<BattleFieldService>.instance.QuestPvp1V1ChallengeTime(() =>
                {
                    UIService.CloseWindow(win);
                });
            });
            return;
        }

        long count = PackageService.GetItemCountById(Formula.FMA_1V1_CHALLENGE_ITEM_ID, itemBindType.all, true);
        // With zero items the purchase dialog opens; if no shop entry sells the item, the click
        // does nothing.
        if (count == 0)
        {
            SpecialShopBuyModel buyModel = ShopService.specialShopBuyModelSet.FindModel(x => x.itemIds != null && x.itemIds.Contains(Formula.FMA_1V1_CHALLENGE_ITEM_ID));
            if (buyModel != null)
            {
                string targetStr;
                int consume, consumeMemId;
                buyModel.GetConsumeStrAndNum(out targetStr, out consume, out consumeMemId);

                ItemInfoModel iifm = new ItemInfoModel(consumeMemId, consume, itemBindType.all);

                string content = SysDefService.GetTextStrById(270133, new System.Collections.Generic.List<object> { targetStr});

                UIDefWinService.ShowCostItemsDefaultWin(content, new System.Collections.Generic.List<ItemInfoModel> { iifm }, (string nouse, WindowModel win) =>
                {
                    // Buys one unit; only error code 0 shows the hint and closes the dialog.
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
            return;
        }

        Pvp1v1PlayerInfoModel targetModel = this.datumAs<Pvp1v1PlayerInfoModel>();
        if (targetModel != null)
        {
            // When the challenge response arrives, the parent window is asked by name to run
            // CloseSelf.
            GameFacade.Quest1v1Challenge(targetModel.uid, (rsp) =>
            {
                NotifyParentWin("CloseSelf");
            });
        }
    }

    void OnClickHead()
    {
        Pvp1v1PlayerInfoModel targetModel = this.datumAs<Pvp1v1PlayerInfoModel>();
        if (targetModel != null)
        {
            // The info window is anchored to the head icon with a left pivot.
            UIDefWinService.OpenTargetLiteInfoAndMenuWin(targetModel.uid, targetClassify, UIWidget.Pivot.Left, headIcon.gameObject);
        }
    }

}

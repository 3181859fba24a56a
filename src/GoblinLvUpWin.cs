/*
 * Runs the goblin level-up window. On Awake it binds the shared general info from GoblinService
 * and fills the item board with the configured level-up items. Each view update reads level and
 * exp from that info to fill the progress bar, the two labels and the current and next level bonus
 * views. The two click handlers and UseItem run the same level check against config. They then
 * either send GoblinService.GoblinLevelUpQuest with a mode and an item id, or show a hint for the
 * failure.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class GoblinLvUpWin : WindowModel
{
    #region proto

    /// <summary>
    /// 哥布林等级、名字
    /// </summary>
    public LabelModel goblinLvLab;
    public LabelModel goblinExpLab;
    /// <summary>
    /// 等级经验进度条
    /// </summary>
    public UISlider pbgLevelup;
    public GoblinLvUpWin_ItemAdapter mItemAdapterBoard;
    public GoblinLvUpAttrView currLevelView;
    public GoblinLvUpAttrView nextLevelView;

    #endregion

    /// <summary>
    /// Info cached by the last DoUpdateView; it stays null until an update finds a
    /// GoblinGeneralInfoModel, and every level-up entry point does nothing while it is null.
    /// </summary>
    GoblinGeneralInfoModel item;

    protected override void Awake()
    {
        base.Awake();
        // DoUpdateView later reads this datum back as GoblinGeneralInfoModel.
        liteDatum = GoblinService.GenerralInfo;
        UpdateItems();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        item = this.liteDatumAs<GoblinGeneralInfoModel>();
        // With no info the rest is skipped and the widgets keep their previous values.
        if (item == null)
            return;
        // Exp needed at the current level. Example: exp 30 with maxExp 120 gives a bar value of
        // 0.25; a max of 0 or less fills the bar and avoids dividing by zero.
        int maxExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(item.level);
        if (maxExp > 0)
            pbgLevelup.value = item.exp * 1.0f / maxExp;
        else
            pbgLevelup.value = 1.0f;
        // The level label gets the level alone, while the exp label gets current exp and then the
        // level's max exp.
        SetLabelData(goblinLvLab, new List<object>() { item.level });
        SetLabelData(goblinExpLab, new List<object>() { item.exp, maxExp });
        UpdateLevelView(item.level);
    }

    /// <summary>
    /// Gets one item model per id from ItemService, so the board keeps the order and length of
    /// goblinLvUpItemIds.
    /// </summary>
    void UpdateItems()
    {
        List<ItemModelBase> items = new List<ItemModelBase>();
        var lvUpItemIds = GoblinService.goblinLvUpItemIds;
        for (int i = 0; i < lvUpItemIds.Count; i++)
        {
            items.Add(ItemService.FindElseCreateItemCfg(lvUpItemIds[i]));
        }
        mItemAdapterBoard.SetData(items.ConvertAll(x => (ModelBase)x));
    }


    /// <summary>
    /// Returns a new OperationResult whose only failure set here is levelMax. That needs the
    /// current level's exp to be exactly 0 and the next level's exp to be 0 or less. In every other
    /// case, including a null item, the result is left as constructed and callers read it through
    /// success.
    /// </summary>
    OperationResult CheckCanUpLv()
    {
        var result = new OperationResult();
        if (item != null)
        {
            int maxExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(item.level);
            int nextMaxExp = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(item.level + 1);
            if (nextMaxExp <= 0 && maxExp == 0)
            {
                result.result = OperationResultEnum.levelMax;
            }
        }
        return result;
    }

    /// <summary>
    /// Fills currLevelView from the config for level and nextLevelView from level + 1. Each gets
    /// four values in a fixed order: award percent / 100, rank rate at index 0, attribute percent /
    /// 100 and fortune percent / 100. For example, an awardAddPercent of 250 becomes 2.5. A missing
    /// config passes null to SetLab instead.
    /// </summary>
    void UpdateLevelView(int level)
    {
        GoblinLevelModel currLevelCfg = SetService.gGoblinLevelModelSet.GetModel(level);
        if (currLevelView != null)
        {
            if (null != currLevelCfg)
            {
                List<float> vals = new List<float>();
                vals.Add(currLevelCfg.awardAddPercent / 100f);
                vals.Add(currLevelCfg.GetRankRate(0));
                vals.Add(currLevelCfg.attrAddPercent / 100f);
                vals.Add(currLevelCfg.fortuneAddPercent / 100f);
                currLevelView.SetLab(vals);
            }
            else
                currLevelView.SetLab(null);
        }
        // At the last configured level there may be no config for level + 1, and then
        // nextLevelView gets null.
        GoblinLevelModel nextLevelCfg = SetService.gGoblinLevelModelSet.GetModel(level + 1);
        if (nextLevelView != null)
        {
            if (null != nextLevelCfg)
            {
                List<float> vals = new List<float>();
                vals.Add(nextLevelCfg.awardAddPercent / 100f);
                vals.Add(nextLevelCfg.GetRankRate(0));
                vals.Add(nextLevelCfg.attrAddPercent / 100f);
                vals.Add(nextLevelCfg.fortuneAddPercent / 100f);
                nextLevelView.SetLab(vals);
            }
            else
                nextLevelView.SetLab(null);
        }
    }

    /// <summary>
    /// Sends mode 1 with item id 0, and the success callback shows a popup. A failed check shows a
    /// dedicated hint for levelMax and the generic result tips otherwise.
    /// </summary>
    void OnClickUpLvOneBtn(ButtonModel btn)
    {
        if (item != null)
        {
            var or = CheckCanUpLv();
            if (or.success)
            {
                GoblinService.GoblinLevelUpQuest(1, 0, () =>
                {
                    OnPetUpgradeSucceedEvt();
                });
            }
            else
            {

                switch (or.result)
                {
                    case OperationResultEnum.itemHasNotEnough:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                    case OperationResultEnum.levelMax:
                        UIDefWinService.ShowPopHintByTextId(430215);
                        break;
                    default:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Same flow as the single-step handler but sends mode 2.
    /// </summary>
    void OnClickUpLvToMaxBtn(ButtonModel btn)
    {
        if (item != null)
        {
            var or = CheckCanUpLv();
            if (or.success)
            {
                GoblinService.GoblinLevelUpQuest(2, 0, () =>
                {
                    OnPetUpgradeSucceedEvt();
                });
            }
            else
            {
                switch (or.result)
                {
                    case OperationResultEnum.itemHasNotEnough:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                    case OperationResultEnum.levelMax:
                        UIDefWinService.ShowPopHintByTextId(430215);
                        break;
                    default:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// An item id of 0 is ignored, while any other id is sent with mode 0 after the same level
    /// check.
    /// </summary>
    void UseItem(int itemId)
    {
        if (itemId.Equals(0))
            return;
        if (item != null)
        {
            var or = CheckCanUpLv();
            if (or.success)
            {
                GoblinService.GoblinLevelUpQuest(0, itemId, () =>
                    {
                        OnPetUpgradeSucceedEvt();
                    });
            }
            else
            {
                switch (or.result)
                {
                    case OperationResultEnum.itemHasNotEnough:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                    case OperationResultEnum.levelMax:
                        UIDefWinService.ShowPopHintByTextId(430215);
                        break;
                    default:
                        UILogicService.ShowOperationResultTips(or);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Success callback shared by all three requests; it only shows a popup by text id.
    /// </summary>
    void OnPetUpgradeSucceedEvt()
    {
        UIDefWinService.ShowPopHintByTextId(240042);
    }
}

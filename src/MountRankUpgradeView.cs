/*
 * Panel for raising the shared mount rank: current and next rank, progress toward the next rank,
 * cost item, level requirement and upgrade buttons, all drawn from a MountRankModel lite datum.
 * Player-level changes update only the level gate. The normal and one-key buttons go through
 * MountService. The replace-cost view checks CheckCondition before OnReplaceSuccessEvt sends the
 * request and applies the returned rank to MountService's current rank model.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 坐骑阶升级面板
/// </summary>
public class MountRankUpgradeView : UIViewModelBase
{
    public Package_PropItem propItem;
    public ProgressView progress;
    public LabelModel currRankLab;
    public LabelModel nextRankLab;
    public LabelModel currUpgradeValLab;
    public GameObject nextRankGo;
    public GameObject maxRankGo;
    public GameObject CostAndUpBtnGo;
    public ButtonModel upBtn;
    public ButtonModel normalUpBtn;
    public GameObject constLab;
    public LabelModel needLevelLab;
    public ReplaceCostItemView replaceView;

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.OnSelfLvChangeEvt += OnSelfLevelChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= OnSelfLevelChangeEvt;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The up button is bound to the current rank model held by MountService, not to this
        // view's own datum.
        upBtn.SetAPIViewDatum(MountService.mountCurrRankModel);
        MountRankModel rankModel = this.liteDatumAs<MountRankModel>();
        if (rankModel != null)
        {
            ShowNextGo(rankModel.nextRank != null);
            SetLabelData(currRankLab, new List<object> { rankModel.rankLevel });
            SetLabelData(nextRankLab, new List<object> { rankModel.rankLevel + 1 });
            SetLabelData(currUpgradeValLab, rankModel.currUpgradeVal.ToString());
            SetGameObjectState(currUpgradeValLab, rankModel.nextRank != null);
            // At max rank the bar is filled with 1 of 1; otherwise it shows, e.g., 30 of a rankVal
            // of 100.
            if(rankModel.nextRank != null)
                progress.SetValue(rankModel.currUpgradeVal, rankModel.rankVal);
            else
                progress.SetValue(1, 1);

            SetGameObjectState(CostAndUpBtnGo, rankModel.nextRank != null);

            propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
            SetViewDatum(propItem, rankModel.consumeList != null && rankModel.consumeList.Count > 0 ? rankModel.consumeList[0].item : null);
            if (propItem != null && rankModel.consumeList != null && rankModel.consumeList.Count > 0)
            {
                propItem.SetConsume(rankModel.consumeList[0].itemCount, 0, rankModel.consumeList[0].bindType);
                propItem.UpdatePropName();
            }
            // constLab and needLevelLab are opposites: with needLevel 60 and selfLevel 55, the
            // requirement label shows and both buttons are disabled.
            SetGameObjectState(constLab, ZoneObjectService.selfLevel >= rankModel.needLevel);
            SetLabelData(needLevelLab, new List<object> { rankModel.needLevel });
            SetGameObjectState(needLevelLab, ZoneObjectService.selfLevel < rankModel.needLevel);

            SetButtonState(upBtn, ZoneObjectService.selfLevel >= rankModel.needLevel);
            SetButtonState(normalUpBtn, ZoneObjectService.selfLevel >= rankModel.needLevel);
            SetGameObjectState(replaceView, rankModel.nextRank != null);
            if (replaceView != null)
            {
                replaceView.SetCostValue(rankModel.consumeList, CheckCondition, OnReplaceSuccessEvt);
            }
        }
    }

    void OnReplaceSuccessEvt(Action evt = null)
    {
        // The first argument is false, matching the normal button's LevelUpMountRank(false) call;
        // the two returned values go to UpdateRank on the shared model.
        GameFacade.QuestLevelUpMountRank(false, (int x, int y) => 
        {
            if(MountService.mountCurrRankModel != null)
            {
                MountService.mountCurrRankModel.UpdateRank(x, y);
            }
        }, () => { evt(); });
    }

    /// <summary>
    /// Repeats only the level-gated part of DoUpdateView, so reaching needLevel enables the buttons
    /// without a full redraw; constLab is not updated here.
    /// </summary>
    void OnSelfLevelChangeEvt()
    {
        MountRankModel rankModel = this.liteDatumAs<MountRankModel>();
        if (rankModel != null)
        {
            SetGameObjectState(needLevelLab, ZoneObjectService.selfLevel < rankModel.needLevel);
            SetButtonState(upBtn, ZoneObjectService.selfLevel >= rankModel.needLevel);
            SetButtonState(normalUpBtn, ZoneObjectService.selfLevel >= rankModel.needLevel);
        }
    }

    /// <summary>
    /// A level below needLevel pops a hint and returns false; with no rank datum it returns false
    /// without a hint.
    /// </summary>
    bool CheckCondition()
    {
        MountRankModel rankModel = this.liteDatumAs<MountRankModel>();
        if(rankModel != null)
        {
            if (ZoneObjectService.selfLevel < rankModel.needLevel)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH);
            }
            return ZoneObjectService.selfLevel >= rankModel.needLevel;
        }
        return false;
    }

    void ShowNextGo(bool showNext)
    {
        SetGameObjectState(nextRankGo, showNext);
        SetGameObjectState(maxRankGo, !showNext);
    }

    void LevelUpMountRank(ButtonModel btn)
    {
        MountService.LevelUpMountRank(false);
    }

    void OnekeyLevelUpMountRank(ButtonModel btn)
    {
        MountService.LevelUpMountRank(true);
    }
}

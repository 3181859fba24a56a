/*
 * Shows the strengthen and breach panel for one equipment part. Each DoUpdateView reads the part's
 * current and next level and rank configs from its datum, then fills the level icon, labels,
 * attribute rows, cost, success rates and buttons, and refreshes the equipment suit progress. The
 * fields isAddedStren, isAddedRank and isMax are set in _UpdateAttrInfo before the Update helpers
 * that branch on them run. The button handlers check the part, send a strengthen, breach or
 * all-strengthen request through GameFacade, and go through PackageService.CheckCanReplace when
 * items are short. While isClickRank is set, UpdateBtn hides the strengthen buttons, and after a
 * successful breach the HideBtn coroutine hides them for hideTime seconds.
 */
using GameSprotoType;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_Strength : FragmentModel
{
    /// <summary>
    /// Text id shown in mSuitLab when EquipmentService reports no current suit.
    /// </summary>
    [SerializeField]
    private int defaultEquipSuitTextId = 130091;

    /// <summary>
    /// Seconds that HideBtn keeps the strengthen buttons hidden after a successful breach.
    /// </summary>
    [SerializeField]
    private float hideTime = 2;

    public LabelModel mStrenRankAndStrenLab;

    public UISprite mStrenLevelIcon;

    public LabelModel mSuitLab;

    public LabelModel nextSuitCondtionLab;

    public LabelModel mStrenCurrInfoLab;

    public LabelModel mStrenNextInfoLab;

    public UIGrid mAttrGrid;

    public GameObject mBaseAttrItem;

    public LabelModel tipsLab;

    public ConsumePropAndCoin consume;

    public LabelModel mStrenSuccRateLab;

    public LabelModel mRankSuccRateLab;

    public UIWidget mBottomWidget;

    public ButtonModel mStrenBtn;

    public ButtonModel mRankBtn;

    public ButtonModel mAllStrenBtn;

    /// <summary>
    /// Fill amounts for mStrenLevelIcon, indexed by level minus one; a level with no entry leaves
    /// the icon at 0.
    /// </summary>
    public List<float> strenLvFillAmount = null;

    /// <summary>
    /// The datum cast from the last update; its uid is compared with the new datum to detect a
    /// switch to another part.
    /// </summary>
    EquipPartsSortDef partInfo = null;

    PlayerEquipmentRankModel currRankModel = null;
    PlayerEquipmentStrengthModel currStrenModel = null;
    PlayerEquipmentRankModel nextRankModel = null;
    PlayerEquipmentStrengthModel nextStrenModel = null;

    /// <summary>
    /// Set when a breach request is sent and cleared in RankResponse; while it is true UpdateBtn
    /// hides both strengthen buttons.
    /// </summary>
    bool isClickRank = false;
    /// <summary>
    /// These three flags are copied from partInfo in _UpdateAttrInfo and read by the tips, cost,
    /// rate, button and attribute helpers.
    /// </summary>
    bool isAddedRank = false;
    bool isAddedStren = false;
    bool isMax = false;

    /// <summary>
    /// When true, the strengthen and breach clicks are passed to replaceView instead of sending a
    /// request.
    /// </summary>
    bool isReplace = false;

    public ReplaceCostItemView replaceView = null;

    /// <summary>
    /// Moved between originPos and replacePos by ChangeReplaceState.
    /// </summary>
    public Transform strengthTr = null;

    public Vector3 originPos;

    public Vector3 replacePos;

    public UIEffectModel effectXiaoHuo;

    public UIEffectModel effectDaHuo;

    public UIEffectModel effectCanRank;

    public UIEffectModel effectStrenSucc;

    public UIEffectModel effectRankSucc;

    #region Override Func

    protected override void Awake()
    {
        base.Awake();
        // Registers this fragment with the parent window.
        NotifyParentWin("OnAddUIview", this);
    }
    /// <summary>
    /// Stopping HideBtn and clearing isClickRank here means the buttons match isAddedStren and
    /// isAddedRank when the panel is shown again.
    /// </summary>
    private void OnDisable()
    {
        this.StopCoroutine("HideBtn");
        this.isClickRank = false;
        this.UpdateBtn();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // The check runs before partInfo is reassigned, so it compares the old part with the new
        // datum; it also fires on the first update, when partInfo is still null.
        if (this.partInfo == null || this.partInfo.uid != this.datum.uid)
        {
            this.OnDatumUidChange();
        }

        // If the datum is not an EquipPartsSortDef, the rest of the refresh is skipped and the
        // cached models keep the previous part's values.
        partInfo = datum as EquipPartsSortDef;
        if (partInfo == null)
        {
            return;
        }

        nextRankModel = partInfo.nextRankModel;
        nextStrenModel = partInfo.nextStrenModel;
        currRankModel = partInfo.rankModel;
        currStrenModel = partInfo.strenModel;


        // _UpdateAttrInfo has to run after the four models above are cached, because
        // UpdateBaseAttr and the cost and rate helpers read them.
        _SetPartInfo();
        _UpdateAttrInfo();

        this.SetCurEquipSuit();

        this.mStrenBtn.SetAPIViewDatum(partInfo);
        this.mRankBtn.SetAPIViewDatum(partInfo);
        this.mAllStrenBtn.SetAPIViewDatum(partInfo);
    }

    #endregion

    #region Private Func

    private void _SetEffect()
    {
        // Exactly one of the two fire effects is active; the can-rank effect appears only when a
        // breach is possible and the part is not at max.
        this.effectDaHuo.gameObject.SetActive(this.partInfo.isStrenAndRankMax);
        this.effectXiaoHuo.gameObject.SetActive(!this.partInfo.isStrenAndRankMax);
        this.effectCanRank.gameObject.SetActive(this.partInfo.isCanRank && !this.partInfo.isStrenAndRankMax);
    }

    private void _SetPartInfo()
    {
        if (partInfo == null)
        {
            return;
        }

        this._SetEffect();

        int strenLv = partInfo.CalcStren;

        // Example: CalcStren 3 gives index 2, so the icon uses strenLvFillAmount[2]; level 0 or a
        // level past the list end gives fill 0.
        int index = strenLv - 1;
        if (index >= 0 && strenLvFillAmount != null && strenLvFillAmount.Count > index)
        {
            mStrenLevelIcon.fillAmount = strenLvFillAmount[index];
        }
        else
        {
            mStrenLevelIcon.fillAmount = 0;
        }
        mStrenRankAndStrenLab.SetTextByParam(new List<object>() { partInfo.rankLv, partInfo.CalcStren });
    }

    private void _UpdateAttrInfo()
    {
        if (partInfo == null)
        {
            return;
        }

        // Later helpers test isAddedRank before isAddedStren, so a part that can breach shows
        // breach cost, rate and tips.
        isAddedStren = partInfo.isCanStren;
        isAddedRank = partInfo.isCanRank;
        isMax = partInfo.isStrenAndRankMax;

        int currStren = partInfo.CalcStren;
        int currRank = partInfo.rankLv;

        this.mStrenCurrInfoLab.SetText(140005, new List<object>() { currRank, currStren });

        // Next-info example with rank 2 and level 5: if strenModel.rankLimit is 3 the label shows
        // rank 3 and level 0; if rankLimit is 2 it shows rank 2 and level 6.
        if (isMax)
        {
            mStrenNextInfoLab.SetText(140027);
        }
        else if (partInfo.strenModel != null && partInfo.strenModel.rankLimit > currRank)
        {
            mStrenNextInfoLab.SetText(140005, new List<object>() { currRank + 1, 0 });
        }
        else
        {
            mStrenNextInfoLab.SetText(140005, new List<object>() { currRank, currStren + 1 });
        }

        UpdateBaseAttr();
        UpdateTipsLab();

        // At max the bottom widget is hidden, so cost, rate and buttons are not refreshed.
        this.SetGameObjectState(this.mBottomWidget, !this.isMax);

        if (!isMax)
        {
            UpdateConsume();
            UpdateSuccRate();
            UpdateBtn();
        }
        else
        {
            // At max, replaceView gets a null cost list with only the rank check and no success
            // callback.
            if (replaceView)
            {
                replaceView.SetCostValue(null, this.CheckRankCond);
            }
        }
    }

    private void UpdateBaseAttr()
    {
        // Every existing row is hidden first, and rows are reused by index; itemCount is taken
        // before any rows are added, so new rows are created only once i reaches the original
        // count.
        int itemCount = mAttrGrid.GetChildList().Count;
        for (int i = 0; i < itemCount; ++i)
        {
            mAttrGrid.GetChildList()[i].gameObject.SetActive(false);
        }

        List<ShowAttrInfoModel> attrInfoList = new List<ShowAttrInfoModel>();

        // Uses the current level's attributes, or the next level's when the part has no current
        // level model.
        if (currStrenModel != null)
        {
            attrInfoList = currStrenModel.GetStrenAttrInfoListByCareer(ZoneObjectService.selfCareer);
        }
        else if (nextStrenModel != null)
        {
            attrInfoList = nextStrenModel.GetStrenAttrInfoListByCareer(ZoneObjectService.selfCareer);
        }

        for (int i = 0; i < attrInfoList.Count; ++i)
        {
            EquipmentForgeWin_BaseAttrItem itemView = null;

            if (i >= itemCount)
            {
                itemView = UIService.AddObject<EquipmentForgeWin_BaseAttrItem>(mAttrGrid.gameObject, mBaseAttrItem);
            }
            else
            {
                itemView = mAttrGrid.GetChild(i).GetComponent<EquipmentForgeWin_BaseAttrItem>();
            }

            itemView.gameObject.SetActive(true);

            if (itemView != null)
            {
                ShowAttrInfoModel attr = attrInfoList[i];
                List<object> parm = new List<object>();
                parm.Add(attr.nameText != null ? attr.nameText.finalText : string.Empty);

                int attrStrId = 0;
                // The text id starts as 140046 and becomes 140047 when a rank model exists, which
                // also appends the percent divided by 100 (increaseAttrPercent 250 gives 2.5).
                if (currStrenModel != null)
                {
                    attrStrId = 140046;
                    string strAttrValue = string.Empty;
                    if (attr.attrList != null && attr.attrList.Count > 0)
                    {
                        strAttrValue = attr.attrList[0].GetValueStr();
                    }
                    parm.Add(strAttrValue);
                }
                else
                {
                    attrStrId = 140046;
                    parm.Add(0);
                }

                if (currRankModel != null)
                {
                    attrStrId = 140047;
                    parm.Add(currRankModel.increaseAttrPercent / 100f);
                }

                List<object> parm1 = new List<object>();
                int strengthStrId = 0;
                // The gain text follows the next upgrade: for strengthening it is next value minus
                // current value (120 to 150 gives 30); for breach it is the percent difference
                // divided by 100 (250 to 400 gives 1.5); otherwise no parameters are passed.
                if (isAddedStren)
                {
                    strengthStrId = 140048;
                    float curAttrValue = 0;
                    int attrId = 0;
                    if (attr.attrList != null && attr.attrList.Count > 0)
                    {
                        // The current value is 0 when there is no current level model, so the
                        // whole next value counts as the gain.
                        curAttrValue = currStrenModel != null ? attr.attrList[0].CalcuAttrValue : 0;
                        attrId = attr.attrList[0].OriginalAttrId;
                    }

                    float nextAttrValue = 0;
                    if (nextStrenModel != null)
                    {
                        nextAttrValue = nextStrenModel.GetAttrValueByAttrId(attrId, ZoneObjectService.selfCareer);
                    }

                    float currAddAttrValue = nextAttrValue - curAttrValue;
                    parm1.Add(currAddAttrValue);
                }
                else if (isAddedRank)
                {
                    strengthStrId = 140049;
                    float curAttrValue = 0;
                    if (currRankModel != null)
                    {
                        curAttrValue = currRankModel.increaseAttrPercent;
                    }

                    float nextAttrValue = 0;
                    if (nextRankModel != null)
                    {
                        nextAttrValue = nextRankModel.increaseAttrPercent;
                    }

                    float currAddAttrValue = (nextAttrValue - curAttrValue) / 100f;
                    parm1.Add(currAddAttrValue);
                }
                else
                {
                    strengthStrId = 140050;
                }

                itemView.SetContent(SysDefService.GetTextStrById(attrStrId, parm), SysDefService.GetTextStrById(strengthStrId, parm1));
            }
        }

        // Re-lays the grid after rows were shown, hidden or added.
        mAttrGrid.Reposition();
    }

    private void UpdateTipsLab()
    {
        // Order of checks: max first, then breach possible, then a role level below the next
        // level's roleLevelLimit (which shows the required level), and otherwise the fallback
        // text.
        if (isMax)
        {
            tipsLab.SetText(140008);
        }
        else
        {
            if (isAddedRank)
            {
                tipsLab.SetText(140007);
            }
            else
            {
                if (nextStrenModel != null && ZoneObjectService.selfLevel < nextStrenModel.roleLevelLimit)
                {
                    tipsLab.SetText(140006, new List<object>() { nextStrenModel.roleLevelLimit });
                }
                else
                {
                    tipsLab.SetText(140009);
                }
            }
        }
    }

    private void UpdateConsume()
    {
        // The cost comes from the next breach config if a breach is possible, otherwise from the
        // next level config; replaceView gets the matching check and the success callback that
        // sends that same request.
        List<ItemInfoModel> consumeList = null;
        if (isAddedRank)
        {
            if (nextRankModel != null && nextRankModel.rankConsume != null && nextRankModel.rankConsume.Count > 0)
            {
                consumeList = nextRankModel.rankConsume;
                if (replaceView)
                {
                    replaceView.SetCostValue(consumeList, this.CheckRankCond, this.OnSucceedRankEvt);
                }
            }
        }
        else if (isAddedStren)
        {
            if (nextStrenModel != null && nextStrenModel.strenConsume != null && nextStrenModel.strenConsume.Count > 0)
            {
                consumeList = nextStrenModel.strenConsume;
                if (replaceView)
                {
                    replaceView.SetCostValue(consumeList, this.CheckStrenghCond, this.OnSucceedStrenghEvt);
                }
            }
        }

        this.consume.SetParam(consumeList);
        // The cost view is hidden when no non-empty list was found.
        this.SetGameObjectState(this.consume, consumeList != null && consumeList.Count > 0);
    }

    private void UpdateSuccRate()
    {
        // Both labels are hidden first, and at most one is shown again. Example: initSuccRate 5000
        // shows 50; failAddSuccRate 200 times breachTimes 3, divided by 100, gives 6, and a
        // nonzero value picks text 140010 over 140016.
        this.SetGameObjectState(this.mRankSuccRateLab, false);
        this.SetGameObjectState(this.mStrenSuccRateLab, false);

        List<object> List = new List<object>();
        if (isAddedRank && nextRankModel != null)
        {
            List.Add(nextRankModel.initSuccRate / 100f);
            float successRate = (nextRankModel.failAddSuccRate * partInfo.breachTimes) / 100f;
            List.Add(successRate);
            SetLabelData(mRankSuccRateLab, successRate > 0 ? 140010 : 140016, List);
            this.SetGameObjectState(this.mRankSuccRateLab, true);
        }
        else if (isAddedStren && nextStrenModel != null)
        {
            List.Add(nextStrenModel.initSuccRate / 100f);
            float successRate = (nextStrenModel.failAddSuccRate * partInfo.strenTimes) / 100f;
            List.Add(successRate);
            SetLabelData(mStrenSuccRateLab, successRate > 0 ? 140010 : 140016, List);
            this.SetGameObjectState(this.mStrenSuccRateLab, true);
        }
    }

    private void UpdateBtn()
    {
        // The strengthen buttons need isAddedStren and no pending breach; the breach button
        // depends only on isAddedRank.
        this.SetGameObjectState(this.mStrenBtn, isAddedStren && !this.isClickRank);
        this.SetGameObjectState(this.mAllStrenBtn, isAddedStren && !this.isClickRank);
        this.SetGameObjectState(this.mRankBtn, isAddedRank);
    }

    private void OnClickStrength(ButtonModel btn)
    {
        if (partInfo == null)
        {
            return;
        }

        // In replace mode the click confirms replaceView's pending cost instead of checking the
        // part again.
        if (this.isReplace)
        {
            if (this.replaceView)
            {
                this.replaceView.OnClickCheckBtn();
            }
        }
        else
        {
            // On success the strengthen request is sent. On needItemCount the next level's cost
            // goes to CheckCanReplace, whose callback OpenReplaceWin sends the request. Any other
            // failure shows its tips.
            OperationResult result = partInfo.CheckCanStren();
            if (result.success)
            {
                GameFacade.QuestStren(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
                {
                    this.StrenResponse((game_c2s_equip_strengthen.response)rsp);
                });
            }
            else
            {
                if (result.result == OperationResultEnum.needItemCount)
                {
                    if (nextStrenModel != null)
                    {
                        PackageService.CheckCanReplace(this.nextStrenModel.strenConsume, result, OpenReplaceWin);
                    }
                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }
        }
    }

    private void StrenResponse(game_c2s_equip_strengthen.response response)
    {
        // Only errno 0 is handled. A failed attempt refreshes the success-rate labels before the
        // hint is shown.
        if (response.errno == 0)
        {
            if (response.HasIs_success && response.is_success)
            {
                this.effectStrenSucc.gameObject.SetActive(true);
            }
            else
            {
                this.UpdateSuccRate();
                UIDefWinService.ShowPopHintByTextId(140087);
            }
        }
    }

    /// <summary>
    /// Started by name in RankResponse and stopped by name in OnDisable and OnDatumUidChange. On
    /// restore it reads isAddedStren but not isClickRank.
    /// </summary>
    private IEnumerator HideBtn()
    {
        this.SetGameObjectState(this.mStrenBtn, false);
        this.SetGameObjectState(this.mAllStrenBtn, false);
        yield return new WaitForSeconds(this.hideTime);
        this.SetGameObjectState(this.mStrenBtn, isAddedStren);
        this.SetGameObjectState(this.mAllStrenBtn, isAddedStren);
    }

    /// <summary>
    /// Clears the breach effect, the pending button restore and the breach flag, so they do not
    /// carry over to another part.
    /// </summary>
    private void OnDatumUidChange()
    {
        this.SetUIEffectState(this.effectRankSucc, false);
        this.StopCoroutine("HideBtn");
        isClickRank = false;
    }

    private void OnClickRankBtn(ButtonModel btn)
    {
        if (partInfo == null)
        {
            return;
        }

        if (this.isReplace)
        {
            if (this.replaceView)
            {
                this.replaceView.OnClickCheckBtn();
            }
        }
        else
        {
            OperationResult result = partInfo.CheckCanRank();           
            if (result.success)
            {
                // isClickRank is set before the request so the strengthen buttons stay hidden
                // until RankResponse clears it.
                UIDefWinService.ShowBlockWin();
                isClickRank = true;
                GameFacade.QuestBreach(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
                {
                    this.RankResponse((game_c2s_equip_breach.response)rsp);
                });
            }
            else
            {
                if (result.result == OperationResultEnum.needItemCount)
                {
                    // The breach cost goes to CheckCanReplace, whose callback OpenReplaceRankWin
                    // sends the breach request.
                    PackageService.CheckCanReplace(nextRankModel.rankConsume, result, OpenReplaceRankWin);
                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }
        }
    }

    private void RankResponse(game_c2s_equip_breach.response response)
    {
        // Cleared first, whatever the errno.
        isClickRank = false;
        if (response.errno == 0)
        {
            if (response.HasIs_success && response.is_success)
            {
                this.effectRankSucc.gameObject.SetActive(true);
                // 延迟两秒隐藏按钮
                this.StartCoroutine("HideBtn");
            }
            else
            {
                UIDefWinService.ShowPopHintByTextId(140088);
            }
        }
    }

    private void OnClickAllStrenBtn(ButtonModel btn)
    {
        // Picks one part to check before sending the all-strengthen request. The list is sorted
        // ascending by strenLv and then cfgId, so (level 3, id 2), (1, 5), (1, 4) are checked in
        // the order id 4, 5, 2.
        List<EquipPartsSortDef> all = EquipmentService.mEquipmentPartSet.GetAllModels();
        EquipPartsSortDef strenTarget = null;

        EquipPartsSortDef default_value = null;
        if (all.Count > 0)
        {
            all.Sort((EquipPartsSortDef l, EquipPartsSortDef r) =>
            {
                if (l.strenLv > r.strenLv)
                {
                    return 1;
                }
                if (l.strenLv < r.strenLv)
                {
                    return -1;
                }

                if (l.cfgId > r.cfgId)
                {
                    return 1;
                }
                if (l.cfgId < r.cfgId)
                {
                    return -1;
                }

                return 0;

            });


            for (int i = 0; i < all.Count; ++i)
            {
                // Parts that can breach, or that cannot be strengthened, are not candidates.
                if (all[i].isCanRank || !all[i].isCanStren)
                {
                    continue;
                }

                // The first part that passes CheckCanStren becomes the target. A part short of
                // items also becomes the target if every missing item has a replacement with
                // meetReplaceCount. Otherwise the first failing candidate is kept as
                // default_value.
                OperationResult result = all[i].CheckCanStren();
                if (result.success)
                {
                    strenTarget = all[i];
                    break;
                }
                else
                {
                    if (result.result == OperationResultEnum.needItemCount)
                    {
                        // 当前如果不能强化则默认取材料不足可强化的第一个装备
                        bool isMeetCount = true;

                        if (all[i].nextStrenModel != null)
                        {
                            // 先判断下有没有足够材料的
                            List<ItemInfoModel> print = PackageService.IsOperationMeetCostList(all[i].nextStrenModel.strenConsume);

                            // One missing item with no usable replacement is enough to rule the
                            // part out as the target.
                            foreach (ItemInfoModel item in print)
                            {
                                ReplaceItemModel replaceItem = PackageService.GetReplaceItem(item);
                                if (replaceItem == null || replaceItem.meetReplaceCount == false)
                                {
                                    isMeetCount = false;
                                    break;
                                }
                            }

                            if (isMeetCount)
                            {
                                strenTarget = all[i];
                                break;
                            }
                            else
                            {
                                if (default_value == null)
                                {
                                    default_value = all[i];
                                }
                            }
                        }
                    }
                    else
                    {
                        if (default_value == null)
                        {
                            default_value = all[i];
                        }
                    }
                }
            }
        }

        // With a target, it is checked again: success sends the request with false; needItemCount
        // sends it with true from the CheckCanReplace callback; any other failure shows tips.
        if (strenTarget != null && strenTarget.isCanRank == false)
        {
            OperationResult checkTarget = strenTarget.CheckCanStren();
            if (checkTarget.success)
            {
                GameFacade.QuestAllStren((rsp) =>
                {
                    game_c2s_equip_all_strengthen.response response = (game_c2s_equip_all_strengthen.response)rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(140054);
                    }
                }, false);
            }
            else
            {
                if (checkTarget.result == OperationResultEnum.needItemCount)
                {
                    if (strenTarget.nextStrenModel != null)
                    {
                        PackageService.CheckCanReplace(strenTarget.nextStrenModel.strenConsume
                            , checkTarget
                            , () =>
                            {
                                GameFacade.QuestAllStren((rsp) =>
                                {                                    
                                    game_c2s_equip_all_strengthen.response response = (game_c2s_equip_all_strengthen.response)rsp;
                                    if (response.errno == 0)
                                    {
                                        UIDefWinService.ShowPopHintByTextId(140054);
                                    }
                                }, true);
                            });
                    }
                }
                else
                {
                    UILogicService.ShowOperationResultTips(checkTarget);
                }
            }
        }
        else
        {
            // With no target, the first failing candidate's reason is shown through
            // CheckCanReplace (no callback) or tips. If no candidate was found at all, the request
            // is sent anyway and errno 0 shows the hint.
            if (strenTarget == null && default_value != null)
            {
                OperationResult result = default_value.CheckCanStren();
                if (result.result == OperationResultEnum.needItemCount)
                {
                    if (default_value.nextStrenModel != null)
                    {
                        PackageService.CheckCanReplace(default_value.nextStrenModel.strenConsume, result);
                    }
                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }
            else
            {
                GameFacade.QuestAllStren((rsp) =>
                {
                    game_c2s_equip_all_strengthen.response response = (game_c2s_equip_all_strengthen.response)rsp;
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(140054);
                    }
                }, false);
            }
        }
    }

    /// <summary>
    /// Precondition given to replaceView for strengthening. It looks up the config for strenLv + 1
    /// by cfgId and fails with needPlayerLevel when the role level is below that config's
    /// roleLevelLimit; on failure it shows tips and returns false.
    /// </summary>
    bool CheckStrenghCond()
    {
        if (this.partInfo == null)
        {
            return false;
        }

        OperationResult result = new OperationResult();
        PlayerEquipmentStrengthModel nextStrenModel = EquipmentService.GetStrenCfgByPartAndLv(partInfo.cfgId, partInfo.strenLv + 1);

        if (result.success)
        {
            if (nextStrenModel != null)
            {
                if (ZoneObjectService.selfLevel < nextStrenModel.roleLevelLimit)
                {
                    result.result = OperationResultEnum.needPlayerLevel;
                    result.needPlayerLevel = nextStrenModel.roleLevelLimit;
                }
            }
        }

        if (!result.success)
        {
            UILogicService.ShowOperationResultTips(result);
        }

        if (result.success)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Precondition given to replaceView for breach. It fails with strenLvNotEnough and sets
    /// NeedStrenLv when strenLv is below the current rankModel's levelLimited.
    /// </summary>
    bool CheckRankCond()
    {
        if (this.partInfo == null)
        {
            return false;
        }
        OperationResult result = new OperationResult();
        if (result.success)
        {
            if (partInfo.rankModel != null)
            {
                if (partInfo.strenLv < partInfo.rankModel.levelLimited)
                {
                    result.result = OperationResultEnum.strenLvNotEnough;
                    result.NeedStrenLv = partInfo.rankModel.levelLimited;
                }
            }
        }

        if (!result.success)
        {
            UILogicService.ShowOperationResultTips(result);
        }

        if (result.success)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Success callback for replaceView. It sends the strengthen request and calls evt, if given,
    /// after StrenResponse has handled the reply.
    /// </summary>
    void OnSucceedStrenghEvt(System.Action evt = null)
    {
        if (this.partInfo != null)
        {
            GameFacade.QuestStren(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
            {
                this.StrenResponse((game_c2s_equip_strengthen.response)rsp);

                if (evt != null)
                {
                    evt();
                }
            });
        }
    }

    /// <summary>
    /// Breach version of the callback above, with the same block window and isClickRank handling as
    /// OnClickRankBtn.
    /// </summary>
    void OnSucceedRankEvt(System.Action evt = null)
    {
        if (this.partInfo != null)
        {
            UIDefWinService.ShowBlockWin();
            this.isClickRank = true;
            GameFacade.QuestBreach(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
            {
                this.RankResponse((game_c2s_equip_breach.response)rsp);

                if (evt != null)
                {
                    evt();
                }
            });
        }
    }

    /// <summary>
    /// Callback passed to CheckCanReplace in OnClickStrength; it sends the strengthen request for
    /// the current part.
    /// </summary>
    void OpenReplaceWin()
    {
        GameFacade.QuestStren(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
        {
            this.StrenResponse((game_c2s_equip_strengthen.response)rsp);
        });
    }

    /// <summary>
    /// Callback passed to CheckCanReplace in OnClickRankBtn; it sets isClickRank before sending the
    /// breach request.
    /// </summary>
    void OpenReplaceRankWin()
    {
        this.isClickRank = true;
        GameFacade.QuestBreach(partInfo.cfgId, (Sproto.SprotoTypeBase rsp) =>
        {
            this.RankResponse((game_c2s_equip_breach.response)rsp);
        });
    }

    /// <summary>
    /// Sends the all-strengthen request (flag true) only when the window closed with mrOK.
    /// </summary>
    void OpenReplaceWinAllStrengh(WindowModel win)
    {
        if (win.modelResult == WindowModel.ModalResult.mrOK)
        {
            GameFacade.QuestAllStren((rsp) =>
            {
                game_c2s_equip_all_strengthen.response response = (game_c2s_equip_all_strengthen.response)rsp;
                if (response.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(140054);
                }
            }, true);
        }
    }

    /// <summary>
    /// The suit label uses the current suit's nameId or defaultEquipSuitTextId. The next suit is
    /// the current suit's nextModel, or the Formula default suit when there is no current suit.
    /// </summary>
    void SetCurEquipSuit()
    {
        PlayerEquipmentSuitModel currSuit = EquipmentService.GetCurEquipmentSuit();

        this.SetLabelData(this.mSuitLab, currSuit != null ? currSuit.nameId : this.defaultEquipSuitTextId);
        PlayerEquipmentSuitModel nextSuit;
        if (currSuit != null)
        {
            nextSuit = currSuit.nextModel;
        }
        else
        {
            nextSuit = EquipmentService.GetSuitModelById(Formula.FMA_DEFAULT_EQUIP_SUIT_ID);
        }

        if (nextSuit != null)
        {
            // Example: 3 of 6 parts meet the condition, so 3 < 6 picks 137005 with the
            // description, 3 and 6; at 6 of 6 it picks 137004.
            int count = UILogicService.ReachConditionCount(nextSuit);
            this.SetLabelData(nextSuitCondtionLab, count < nextSuit.partCount ? 137005 : 137004, new List<object>() { nextSuit.descText != null ? nextSuit.descText.finalText : string.Empty, count, nextSuit.partCount });
        }

        // The condition label is shown when a next suit was found or the current suit reports
        // isExistNextSuit.
        this.SetGameObjectState(this.nextSuitCondtionLab, nextSuit != null || (currSuit != null && currSuit.isExistNextSuit));
    }

    #endregion

    #region Replace Common

    /// <summary>
    /// Switches replace mode on or off and moves strengthTr between replacePos and originPos to
    /// match.
    /// </summary>
    void ChangeReplaceState(bool state)
    {
        this.isReplace = state;
        if (this.strengthTr != null)
        {
            this.strengthTr.localPosition = state ? this.replacePos : this.originPos;
        }
    }
    #endregion
}

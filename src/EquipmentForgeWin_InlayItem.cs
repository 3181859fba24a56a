/*
 * Shows one gem slot of the inlay fragment from a StoneHoleModel datum in one of three states:
 * locked with unlock conditions, empty to add, or holding a gem with quality, level, attributes,
 * experience and level-up or drop buttons. Its toggle reports the slot to the fragment's
 * OnClickInlayItem whenever it is on, including at the end of each update. Button handlers open
 * the stone upgrade window, drop the gem, or run the goto command for the unmet unlock condition
 * found by CheckLockCond.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_InlayItem : UIViewModelBase
{
    public GameObject haveGemGo;
    public GameObject addGemGo;
    public GameObject lockGo;

    public UISprite quaSp;
    public UISprite iconSp;
    public LabelModel nameLab;
    public LabelModel descLab;

    public UIEffectModel mEffect;
    public UIEffectModel mUpEffect;
    public UIEffectModel lianXianEffect; //链线特效

    public LabelModel lockLab;
    public LabelModel maxLvLab;

    public ButtonModel lvUpBtn;
    public ButtonModel dropBtn;

    public UIToggle toggle;
    public ProgressView expPro;

    /// <summary>
    /// Created on first use around quaSp and reused by later updates.
    /// </summary>
    private QualityFrame mFrame;

    /// <summary>
    /// Passed to ChatService.ReplaceChatColor when the attribute text is formatted.
    /// </summary>
    public int replaceClassify = 2;

    [SerializeField] int gotoTowerCmdID = 100219; //前往战魂塔但前层级，解锁宝石插槽跳转命令
    [SerializeField] int gotoChengweiCmdID = 100220; //前往某个称谓解锁宝石插槽跳转命令

    /// <summary>
    /// Static, so every slot uses the same quality type 0.
    /// </summary>
    static int gQualityType = 0;

    /// <summary>
    /// Set by CheckLockCond and read by OnClickGotoBtn.
    /// </summary>
    bool isgotoTower = false;
    bool isgotoChengwei = false;
    string towerLayer = string.Empty;
    string chengweiName = string.Empty;

    protected override void Awake()
    {
        base.Awake();

        if (toggle == null)
        {
            // Falls back to a UIToggle on the same object; without either, the slot never reports
            // being chosen.
            toggle = GetComponent<UIToggle>();
        }
        if (toggle != null)
        {
            EventDelegate.Add(toggle.onChange, OnToggleChange);
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (toggle != null)
        {
            EventDelegate.Remove(toggle.onChange, OnToggleChange);
        }
    }

    void OnDisable()
    {
        // Keeps the level-up effect off while the slot is disabled, so it is off when the slot is
        // shown again.
        SetUIEffectState(mUpEffect, false);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        StoneHoleModel holeModel = datum as StoneHoleModel;
        SetAPIViewDatum(holeModel != null ? holeModel : null);
        if (holeModel != null)
        {
            PlayerGemStoneModel gemModel = holeModel.item;
            if (gemModel != null)
            {
                SetSprite(quaSp, gemModel.quaDef != null ? gemModel.quaDef.stdQuaBox : string.Empty);
                if (mFrame == null)
                {
                    mFrame = new QualityFrame
                    {
                        quaIcon = quaSp
                    };
                }
                mFrame.UpdateQuality(gQualityType, gemModel.quality);

                SetSprite(iconSp, gemModel.icon);
                SetUIEffectState(lianXianEffect, true);

                // The gem level is the only parameter of nameLab's text, which is coloured by the
                // gem's quality or white.
                SetLabelData(nameLab, new List<object> { gemModel.level });
                var color = gemModel.quaDef != null ? gemModel.quaDef.quaColor : Color.white;
                SetLabelColor(nameLab, color);

                // MathHelper reformats the attribute string for the inlay window, and its colour
                // markup is then replaced per replaceClassify.
                SetLabelData(descLab, ChatService.ReplaceChatColor(MathHelper.ParseGemAttrOnInlayOrUpWin(gemModel.GetAttrInfoContentStr(false, "\n", ";"), true), replaceClassify));

                // Progress is the hole's exp against the gem's nextLvNeedExp.
                SetProgressValue(expPro, holeModel.exp, gemModel.nextLvNeedExp);
            }
            else
            {
                SetUIEffectState(lianXianEffect, false);
            }
        }

        // noLock is true for an unlocked hole and noGem is true when the hole holds a gem; a
        // missing hole counts as locked. E.g. unlocked and empty shows only addGemGo, and locked
        // shows only lockGo.
        bool noLock = holeModel != null && !holeModel.isLock;
        bool noGem = holeModel != null && holeModel.item != null;
        SetGameObjectState(haveGemGo, noGem); // 已镶嵌
        SetGameObjectState(addGemGo, noLock && !noGem); // 空
        SetGameObjectState(lockGo, !noLock); //未解锁

        SetGameObjectState(expPro, holeModel != null && holeModel.item != null);

        // The && short-circuit reads holeModel.item only when a gem is present.
        SetGameObjectState(lvUpBtn, noGem && !holeModel.item.isMaxLv);
        SetGameObjectState(dropBtn, noGem);
        SetGameObjectState(maxLvLab, noGem && holeModel.item.isMaxLv);

        if (lvUpBtn != null)
        {
            lvUpBtn.SetAPIViewDatum(holeModel);
        }

        //组装为解锁的跳转条件文本
        if (!noLock)
        {
            // Condition text and goto flags are rebuilt only for locked or missing holes.
            CheckLockCond();
        }

        // Re-reports the slot when its toggle is already on, so the fragment sees the new datum
        // after each update.
        OnToggleChange();
    }

    void CheckLockCond()
    {
        var holeModel = datum as StoneHoleModel;
        isgotoChengwei = false;
        isgotoTower = false;
        if (holeModel != null)
        {
            // The condition comes from the ChengWei model whose level equals the hole's
            // chengWeiLv; with none found, the label and strings are left unchanged while both
            // flags stay false.
            var showCW = SetService.gChengWeiModelSet.FindModel(x => x.level.Equals(holeModel.chengWeiLv));
            if (showCW != null)
            {
                // Red with a tower goto when the required tower level is above the current layer,
                // green otherwise; e.g. required 30 at layer 25 gives red and sets isgotoTower.
                if (showCW.towerLevel > TowerService.gCurrentTower.layer)
                {
                    towerLayer = UtilityService.Fmt.GetStringByColorDefId(showCW.towerLevel.ToString(), Formula.FMA_GEMCONDSTRING_RED_COLORDEF);
                    isgotoTower = true;
                }
                else
                {
                    towerLayer = UtilityService.Fmt.GetStringByColorDefId(showCW.towerLevel.ToString(), Formula.FMA_GEMCONDSTRING_GREEN_COLORDEF);
                }

                // Also red with a ChengWei goto when no current ChengWei exists at all.
                if (ChengWeiService.gCurrChengWei == null || showCW.level > ChengWeiService.gCurrChengWei.level)
                {
                    chengweiName = UtilityService.Fmt.GetStringByColorDefId(showCW.nameText.text, Formula.FMA_GEMCONDSTRING_RED_COLORDEF);
                    isgotoChengwei = true;
                }
                else
                {
                    chengweiName = UtilityService.Fmt.GetStringByColorDefId(showCW.nameText.text, Formula.FMA_GEMCONDSTRING_GREEN_COLORDEF);
                }

                // The two coloured strings fill text showTextId in order: tower level, then
                // ChengWei name.
                SetLabelData(lockLab, holeModel.showTextId, new List<object> { towerLayer, chengweiName });
            }

        }
    }

    void OnToggleChange()
    {
        if (toggle != null && toggle.value && datum != null)
        {
            NotifyFragment("OnClickInlayItem", datum);
        }
    }

    public void PlayInlayEffect()
    {
        if (mEffect != null)
        {
            mEffect.gameObject.SetActive(true);
        }
    }

    public void PlayUpEffect()
    {
        // Turning the effect off then on restarts it if it is already playing.
        SetUIEffectState(mUpEffect, false);
        SetUIEffectState(mUpEffect, true);
    }
    
    //打开宝石升级窗口
    void OnClickOpenStoneUpgradeWinBtn(ButtonModel btn)
    {
        // Opens the upgrade window by its configured id and, if it opened, hands it this hole as
        // datum.
        Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.stoneUpgradeWinId);
        StoneUpgradeWin win = (StoneUpgradeWin)UIService.OpenWindow(intent);
        if (win != null)
        {
            win.datum = datum;
        }
    }

    //摘除宝石
    void OnClickDropStoneBtn(ButtonModel btn)
    {
        var model = datum as StoneHoleModel;

        if (model == null || model.item == null) return;

        // A hole with exp above 0 asks for confirmation 140080 first; with exp 0 the drop is sent
        // at once.
        if (model.exp > 0)
        {
            UIDefWinService.ShowMessage(140080, () => _SendDropStone());
        }
        else
        {
            _SendDropStone();
        }

    }

    void _SendDropStone()
    {
        var model = datum as StoneHoleModel;
        model.SendDropGem(() =>
        {
            // Hint 10032 shows only once the drop request reports success.
            UIDefWinService.ShowPopHintByTextId(10032);
        });
    }

    void OnClickGotoBtn(ButtonModel btn)
    {
        StoneHoleModel model = datum as StoneHoleModel;
        // Only locked holes react; when both conditions are unmet, the tower goto runs instead of
        // the ChengWei one.
        if (model != null && model.isLock)
        {
            if (isgotoTower)
            {
                // The command id is passed as both arguments of FindElseCreateGotoModel.
                GotoModel gotoTower = SetService.FindElseCreateGotoModel(gotoTowerCmdID, gotoTowerCmdID);
                if (gotoTower != null)
                {
                    gotoTower.Excute(null);
                }
            }
            else if (isgotoChengwei)
            {
                GotoModel gotoChengwei = SetService.FindElseCreateGotoModel(gotoChengweiCmdID, gotoChengweiCmdID);
                if (gotoChengwei != null)
                {
                    gotoChengwei.Excute(null);
                }
            }
        }
    }
}

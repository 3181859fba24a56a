/*
 * Right-hand panel for the selected fate: description, name and level, attribute comparison,
 * condition matrix, upgrade cost and buttons. DoUpdateView rebuilds all of these from the datum.
 * Player-level changes update only the level-gated description, and mount updates refresh only
 * button state and red dots. An upgrade request goes out either directly from LevelUpFate or
 * through the replace-cost view after CheckCondition. Both paths end in LevelUpCB, which writes
 * the returned level into MountService's fate model.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 坐骑升阶右侧内容
/// </summary>
public class MountFateRightContent : UIViewModelBase
{
    public Package_PropItem propItem;
    public MountFateNameView fateNameView;
    public AdapterBase attrAdapter;
    public ButtonModel enableBtn;
    public ButtonModel upgradeBtn;
    public MountFateMatrixView fateMatrixView;
    public GameObject upgradeGo;
    public GameObject unlockRed;
    public GameObject upRed;
    public ReplaceCostItemView replaceView;
    public float oneAttrX;
    public float twoAttrX;
    public LabelModel fateDescLab;

    MountMountFateModel mMountFate;
    List<MountAttrInfoModel> mAttrInfoList;

    /// <summary>
    /// When true, LevelUpFate routes through the replace-cost view instead of sending a direct
    /// request; only ChangeReplaceState changes it.
    /// </summary>
    bool isTrans = false;

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.OnSelfLvChangeEvt += UpdateDesc;
        MountService.onMountUpdateEvt += UpdateBtnState;
    }

    protected override void DoOnDestroy()
    {
        MountService.onMountUpdateEvt -= UpdateBtnState;
        ZoneObjectService.OnSelfLvChangeEvt -= UpdateDesc;
        base.DoOnDestroy();
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        Refresh();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // The replace-cost view is reset only when a different fate is selected, not when the same
        // fate is redrawn.
        if(oldDatum != datum && replaceView != null)
        {
            replaceView.Init();
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mMountFate = this.datumAs<MountMountFateModel>();
        if (mMountFate == null || mMountFate.currFateModel == null)
        {
            return;
        }

        SetLabelData(fateDescLab, mMountFate.currFateModel.descId, new List<object>() { mMountFate.currFateModel.needLevel });
        // The description text is set above, but UpdateDesc decides whether it shows: only while
        // the player is below the stage's needLevel.
        UpdateDesc();

        SetViewDatum(fateNameView, mMountFate);

        if (mAttrInfoList == null)
        {
            mAttrInfoList = new List<MountAttrInfoModel>();
        }
        else
        {
            mAttrInfoList.Clear();
        }
        for (int i = 0, max = mMountFate.currFateModel.attrList.Count; i < max; i++)
        {
            MountAttrInfoModel tempAttr = new MountAttrInfoModel();
            // Unlocked: each current attribute is paired with the next stage's entry at the same
            // index, or with null at max stage. Locked: the next stage's values are shown alone.
            if (mMountFate.unlock)
            {
                tempAttr.SetAttr(mMountFate.currFateModel.attrList[i], mMountFate.nextFateModel != null ? mMountFate.nextFateModel.attrList[i] : null);
            }
            else
            {
                tempAttr.SetAttr(mMountFate.nextFateModel != null ? mMountFate.nextFateModel.attrList[i] : null, null);
            }
            mAttrInfoList.Add(tempAttr);
        }
        attrAdapter.SetLiteData(mAttrInfoList.ConvertAll<LiteModelBase>((MountAttrInfoModel x) => x));
        // A single value column is used when the fate is locked or at max stage, where SetAttr got
        // no second value; otherwise the two-column x is used.
        ResetGrid(!mMountFate.unlock || (mMountFate.unlock && mMountFate.nextFateModel == null));

        fateMatrixView.liteDatum = mMountFate.currFateModel;

        ShowBtn(mMountFate.unlock);
        UpdateBtnState();

        SetGameObjectState(upgradeGo, mMountFate.nextFateModel != null);

        propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
        // Only the first consume entry is shown in the prop item; a null datum is passed when the
        // list is empty.
        SetViewDatum(propItem, mMountFate.currFateModel.upgradeConsumeList != null && mMountFate.currFateModel.upgradeConsumeList.Count > 0 ? mMountFate.currFateModel.upgradeConsumeList[0].item : null);
        if(propItem != null && mMountFate.currFateModel.upgradeConsumeList != null && mMountFate.currFateModel.upgradeConsumeList.Count > 0)
        {
            propItem.SetConsume(mMountFate.currFateModel.upgradeConsumeList[0].itemCount, 0, mMountFate.currFateModel.upgradeConsumeList[0].bindType);
            propItem.UpdatePropName();
        }
        SetBtnRed();

        // The replace-cost view shows only while the fate can still be upgraded, but it receives
        // the cost list either way.
        SetGameObjectState(replaceView, mMountFate.unlock && mMountFate.nextFateModel != null);
        if(replaceView != null)
        {
            replaceView.SetCostValue(mMountFate.currFateModel.upgradeConsumeList, CheckCondition, OnReplaceSuccessEvt);
        }
    }

    /// <summary>
    /// Gate passed to the replace-cost view: with needLevel 50 and selfLevel 45 it pops the level
    /// hint and returns false. With no fate it returns false without a hint.
    /// </summary>
    bool CheckCondition()
    {
        if(mMountFate != null && mMountFate.currFateModel != null)
        {
            if (ZoneObjectService.selfLevel < mMountFate.currFateModel.needLevel)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH);
            }
            return ZoneObjectService.selfLevel >= mMountFate.currFateModel.needLevel;
        }
        return false;
    }

    /// <summary>
    /// Sends the upgrade request for the selected fate; the reply data goes to LevelUpCB, and the
    /// second callback runs the action supplied by the replace-cost view.
    /// </summary>
    void OnReplaceSuccessEvt(Action evt = null)
    {
        if(mMountFate == null)
        {
            return;
        }

        GameFacade.QuestLevelUpFate(mMountFate.cfgId, (GameSprotoType.fateply x) => { LevelUpCB(x); }, () => { evt(); });
    }

    void ChangeReplaceState(bool value)
    {
        isTrans = value;
    }

    void UpdateDesc()
    {
        SetGameObjectState(fateDescLab, mMountFate != null && mMountFate.currFateModel != null && ZoneObjectService.selfLevel < mMountFate.currFateModel.needLevel);
    }

    void ResetGrid(bool isOneX)
    {
        Vector3 tempAttrPos = attrAdapter.transform.localPosition;
        tempAttrPos.x = isOneX ? oneAttrX : twoAttrX;
        attrAdapter.transform.localPosition = tempAttrPos;
    }

    void ShowBtn(bool unlock)
    {
        SetGameObjectState(enableBtn, !unlock);
        SetGameObjectState(upgradeBtn, unlock);
    }

    void UpdateBtnState()
    {
        if (mMountFate == null)
        {
            return;
        }
        SetButtonState(enableBtn, mMountFate.canUpgrade);
        SetButtonState(upgradeBtn, mMountFate.canUpgrade);
        SetBtnRed();
    }

    void LevelUpFate()
    {
        if (mMountFate == null)
        {
            return;
        }

        if (!isTrans)
            GameFacade.QuestLevelUpFate(mMountFate.cfgId, LevelUpCB);
        else
        {
            if (replaceView != null)
            {
                replaceView.OnClickCheckBtn();
            }
        }
    }
    /// <summary>
    /// The fate is looked up by the returned id rather than taken from mMountFate, so the reply
    /// updates the matching model even if the selection has changed.
    /// </summary>
    void LevelUpCB(GameSprotoType.fateply data)
    {
        MountMountFateModel fateModel = MountService.GetMountFate((int)data.id);
        if (fateModel != null)
        {
            fateModel.SetLevel((int)data.level);
        }
    }

    /// <summary>
    /// Both red dots share one condition; ShowBtn decides which of the two buttons is visible.
    /// </summary>
    void SetBtnRed()
    {
        MountMountFateModel fateModel = this.datumAs<MountMountFateModel>();
        SetGameObjectState(unlockRed, fateModel != null && fateModel.UpgradeMeetCond);
        SetGameObjectState(upRed, fateModel != null && fateModel.UpgradeMeetCond);
    }
}

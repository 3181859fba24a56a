/*
 * Builds the command buttons for the selected mount and runs them. Awake collects and hides every
 * ButtonModel under the table. Each view update picks buttons by memId from the mount's state,
 * shows just those buttons ordered by CmdType, and binds the replace view's cost to the current
 * level. Clicks arrive through OnCmdClick as the button's memId. Level-up replies end in
 * LevelUpCB, and SetBtnRed, also run on every player level change, sets the unlock and upgrade red
 * dots.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class MountCmdView : UIViewModelBase
{
    /// <summary>
    /// These values match the memId of the buttons under table; GetButton looks buttons up by this
    /// value.
    /// </summary>
    public enum CmdType
    {
        takeOnMount = 1,
        takeOffMount = 2,
        unlockMount = 3,
        upGrade = 4,
    }

    public UITable table;

    public GameObject unlockBtnRed;

    public GameObject upBtnRed;

    public ReplaceCostItemView replaceView;

    private PlayerMountModel mMount;

    /// <summary>
    /// 置换中
    /// </summary>
    private bool isTrans;

    List<ButtonModel> mBtns = new List<ButtonModel>();

    List<ButtonModel> mNewBtns = new List<ButtonModel>();

    List<ButtonModel> mActiveBtns = new List<ButtonModel>();

    protected override void Awake()
    {
        mBtns = new List<ButtonModel>(table.GetComponentsInChildren<ButtonModel>());
        for (int i = 0, length = mBtns.Count; i < length; i++)
        {
            mBtns[i].gameObject.SetActive(false);
        }
        base.Awake();
        ZoneObjectService.OnSelfLvChangeEvt += SetBtnRed;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= SetBtnRed;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        Refresh();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // The replace view is reset only when a different mount is set, not when the same datum is
        // set again.
        if (oldDatum != datum && replaceView != null)
        {
            replaceView.Init();
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mMount = this.datumAs<PlayerMountModel>();
        mNewBtns.Clear();
        if (mMount != null)
        {
            // A locked mount gets only the unlock button. An unlocked mount gets the upgrade
            // button when a next level exists, plus take off if it is the locally equipped mount,
            // otherwise take on.
            if (mMount.unlock)
            {
                if (mMount.nextLevelModel != null)
                {
                    mNewBtns.Add(GetButton(CmdType.upGrade));
                }

                if (mMount == MountService.equiptOnLocal)
                {
                    mNewBtns.Add(GetButton(CmdType.takeOffMount));
                }
                else
                {
                    mNewBtns.Add(GetButton(CmdType.takeOnMount));
                }
            }
            else
            {
                mNewBtns.Add(GetButton(CmdType.unlockMount));
            }
            UpdateCmds();
            SetGameObjectState(replaceView, mMount.unlock && mMount.nextLevelModel != null);
            if (replaceView != null && mMount.currLevelModel != null)
            {
                replaceView.SetCostValue(mMount.currLevelModel.consumeList, CheckCondition, OnReplaceSuccessEvt);
            }
        }
        SetBtnRed();
    }

    ButtonModel GetButton(CmdType cmd)
    {
        return mBtns.Find(x => x.memId == (int)cmd);
    }

    void UpdateCmds()
    {
        // Skips the rebuild when the same buttons are already active, that is, when the counts are
        // equal and every new button is found among the active ones.
        bool isDiff = mNewBtns.Count != mActiveBtns.Count;
        if (!isDiff)
        {
            for (int i = 0, length = mNewBtns.Count; i < length; i++)
            {
                if (!mActiveBtns.Contains(mNewBtns[i]))
                {
                    isDiff = true;
                    break;
                }
            }
        }

        if (!isDiff)
        {
            return;
        }

        mActiveBtns.Clear();
        mActiveBtns.AddRange(mNewBtns);
        for (int i = 0, length = mBtns.Count; i < length; i++)
        {
            ButtonModel btn = mBtns[i];
            bool isActive = mNewBtns.Contains(btn);
            btn.gameObject.SetActive(isActive);
            if (isActive)
            {
                // x is set to the memId, for example 4 for upGrade and 1 for takeOnMount, so the
                // buttons' x order follows CmdType before the table is sorted horizontally.
                btn.transform.position = new Vector3(btn.memId, 0f, 0f);
            }
        }
        table.sorting = UITable.Sorting.Horizontal;
        table.repositionNow = true;
    }

    void CmdClicked(CmdType cmd)
    {
        switch (cmd)
        {
            case CmdType.takeOffMount:
                MountService.EquipByLocal(null);
                break;
            case CmdType.takeOnMount:
                MountService.EquipByLocal(mMount);
                break;
            // Unlock and upgrade return before Refresh; only the two equip commands refresh the
            // view right away.
            case CmdType.unlockMount:
                {
                    MountService.UnLock(mMount);
                    return;
                }
            case CmdType.upGrade:
                {
                    // isTrans is changed only through ChangeReplaceState. While it is true, the
                    // upgrade goes through replaceView's check instead of a direct level-up
                    // request.
                    if (!isTrans)
                    {
                        GameFacade.QuestLevelUpMount(mMount.cfgId, LevelUpCB);
                    }
                    else if (replaceView != null)
                    {
                        replaceView.OnClickCheckBtn();
                    }
                    return;
                }
        }
        Refresh();
    }

    bool CheckCondition()
    {
        if (mMount != null && mMount.currLevelModel != null)
        {
            // Example: needLevel 30 with player level 25 shows the level hint and returns false.
            // Having no mount or no level model also returns false.
            if (mMount.currLevelModel.needLevel > ZoneObjectService.selfLevel)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH);
            }
            return ZoneObjectService.selfLevel >= mMount.currLevelModel.needLevel;
        }
        return false;
    }

    void OnReplaceSuccessEvt(Action evt = null)
    {
        // This is passed to replaceView together with CheckCondition. The level-up reply goes to
        // LevelUpCB, and the second callback invokes evt.
        GameFacade.QuestLevelUpMount(mMount.cfgId, delegate (GameSprotoType.mountply data)
        {
            LevelUpCB(data);
        }, delegate ()
        {
            evt();
        });
    }


    void LevelUpCB(GameSprotoType.mountply data)
    {
        // The model is looked up by the id in the reply, not taken from mMount.
        PlayerMountModel model = MountService.GetModel((int)data.id);
        if (model != null)
        {
            model.UpdateDatum(data);
        }
        if (MountService.onMountUpdateEvt != null)
        {
            MountService.onMountUpdateEvt();
        }
    }

    public void OnCmdClick(UIViewModelBase view)
    {
        CmdType cmd = (CmdType)view.memId;
        CmdClicked(cmd);
    }

    void SetBtnRed()
    {
        PlayerMountModel model = this.datumAs<PlayerMountModel>();
        // Both dots are cleared first, so they stay off when there is no mount.
        SetGameObjectState(unlockBtnRed, false);
        SetGameObjectState(upBtnRed, false);
        if (model != null)
        {
            OperationResult result = PackageService.CheckOperationMeetCost(model.consumList);
            SetGameObjectState(unlockBtnRed, result.success);
            MountLevelModel lvModel = model.currLevelModel;
            if (lvModel != null)
            {
                OperationResult upResult = PackageService.CheckOperationMeetCost(lvModel.consumeList);
                // The upgrade dot needs the mount unlocked, the level cost met and a player level
                // of at least needLevel. The unlock dot checks only consumList.
                SetGameObjectState(upBtnRed, model.unlock && upResult.success && !(lvModel.needLevel > ZoneObjectService.selfLevel));
            }
        }
    }

    void ChangeReplaceState(bool value)
    {
        isTrans = value;
    }
}

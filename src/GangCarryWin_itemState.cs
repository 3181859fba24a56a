/*
 * Draws one goods slot in the carry list from a GangCarryServergoodsModel. It shows the item,
 * state overlays, a held-versus-required count and, for special types, lock markers. It redraws on
 * inventory changes because the held count comes from PackageService. A click forwards the model
 * to the parent window's WhenClickGoods handler. For another player's goods, slots that are not in
 * Helping state are masked and cannot be clicked.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin_itemState : UIViewModelBase
{
    public Package_PropItem propItem;
    public GameObject unFilledObj;
    public LabelModel numberLab;
    public LabelModel middlLabel;
    public LabelModel seniorLabe;
    public GameObject filledObj;
    public GameObject helpingObj;
    public UISprite lockIcon, lockbgIcon, maskIcon, specialAward;
    /// <summary>
    /// Text ids for the count label. The first is used when the fill requirement is not met, the
    /// second when it is.
    /// </summary>
    public int notEnoughTextId = 360027;
    public int EnoughTextID = 360028;
    public bool isCanSelected = true;


    protected override void Awake()
    {
        base.Awake();
        // Inventory changes alter the held count shown in the slot, so the slot redraws. The
        // handler is removed in DoOnDestroy.
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }


    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<GangCarryServergoodsModel>();
        if (model != null)
        {
            if (propItem != null)
            {
            propItem.datum = model.itemModel;

            }
            SetGameObjectState(specialAward, model.isSpecailAward);
            // Close is drawn like UnFilled: both show the unfilled overlay and go through
            // WhenTypediffer.
            SetGameObjectState(unFilledObj, model.state == CarryState.UnFilled || model.state == CarryState.Close);
            SetGameObjectState(filledObj, model.state == CarryState.Filled);
            SetGameObjectState(helpingObj, model.state == CarryState.Helping);
            // Own Filled slots lose their collider so they cannot be clicked.
            SetComponentState(GetComponent<BoxCollider>(), !(model.state == CarryState.Filled));
            if (model.state == CarryState.UnFilled || model.state == CarryState.Close)
            {
                WhenTypediffer(model);
            }
            if (!model.isSelf)
            {
                // For another player's goods, this second collider call overrides the one above:
                // only Helping slots stay clickable, and all others are masked.
                SetGameObjectState(maskIcon.gameObject, !(model.state == CarryState.Helping));
                SetComponentState(GetComponent<BoxCollider>(),(model.state == CarryState.Helping)); //该物品不能被点击
            }
            else
            {
                SetGameObjectState(maskIcon.gameObject, false);
            }

        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        var model = this.datumAs<GangCarryServergoodsModel>();
        if (model != null)
        {
            // The name passed here matches the public GangCarryWin.WhenClickGoods method. Keep the
            // two in step.
            NotifyParentWin("WhenClickGoods", model);
        }
    }

    private void WhenTypediffer(GangCarryServergoodsModel model)
    {
        if (model == null) { return; }

        // All labels and lock icons are hidden first, so the switch only has to turn on what the
        // type needs.
        SetGameObjectState(numberLab, false);
        SetGameObjectState(middlLabel, false);
        SetGameObjectState(seniorLabe, false);
        SetGameObjectState(lockIcon, false);
        SetGameObjectState(lockbgIcon, false);
        // The held count is 0 when the slot has no itemModel. The label gets {held, required}, for
        // example {2, 5}, under the enough or not-enough text id chosen by IsMeetFillNumber.
        int myCount = model.itemModel != null ? (int)PackageService.GetItemCountById(model.itemModel.cfgId) : 0;
        int id = model.IsMeetFillNumber() ? EnoughTextID : notEnoughTextId;
        numberLab.SetText(id, new List<object>() { myCount, model.consumCount });

        switch (model.myType)
        {
            case CarryType.Normal:
                SetGameObjectState(numberLab, true);
                break;
            case CarryType.SpecailMiddle:
                // When locked, a special slot shows its tier label and the lock icons in place of
                // the count. When unlocked, it shows the count like a Normal slot. Types other
                // than the three listed keep everything hidden.
                SetGameObjectState(numberLab,!model.isLock);
                SetGameObjectState(middlLabel, model.isLock);
                SetGameObjectState(lockIcon, model.isLock);
                SetGameObjectState(lockbgIcon, model.isLock);
                break;
            case CarryType.SpecialSenior:
                 SetGameObjectState(numberLab,!model.isLock);
                SetGameObjectState(seniorLabe, model.isLock);
                SetGameObjectState(lockbgIcon, model.isLock);
                SetGameObjectState(lockIcon, model.isLock);
                break;
            default:
                break;
        }
    }
}

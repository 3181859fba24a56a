/*
 * Renders one required-item cell for a gang carry entry and handles clicks on it. On refresh, the
 * item name is set and the item model is passed to myItem. A filled entry only hides the count and
 * lock. Any other state shows owned versus required counts, plus a lock for special tiers below
 * their dl_count threshold. A click either opens the get-item window or shows prop tips, and part
 * of that choice reads the lock icon's visibility set during refresh.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarrywin_rightItem : UIViewModelBase
{
    public Package_PropItem myItem;
    public LabelModel itemNumberLab;
    public LabelModel itemNameLab;
    public LabelModel getLab;
    public UISprite lockIcon;
    public UISprite maskIcon;
    public UIPropService.PROP_SHOW_OPERATION showType;
    public Package_PropItem package_PropItem;

    private ItemModelBase mItem;

    /// <summary>
    /// These two text ids format the count label with the owned count and consumCount. EnoughTextID
    /// is used when IsMeetFillNumber is true, notEnoughTextId otherwise.
    /// </summary>
    public int notEnoughTextId = 360027;
    public int EnoughTextID = 360028;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GangCarryServergoodsModel serverModel = datumAs<GangCarryServergoodsModel>();

        if(null != serverModel)
        {
            SetLabelData(itemNameLab,serverModel.itemModel.nameId);
            myItem.datum = serverModel.itemModel;

            switch (serverModel.state)
            {
            case CarryState.Filled:
                StateOfFilled();
                break;
            default:
                StateExceptFilled(serverModel);
                break;
            }

        }
    }





    private void StateExceptFilled(GangCarryServergoodsModel model)
    {
        // Counts the item across all bind types in the package. The float-like result is cast to
        // int for display.
        int count = (int)PackageService.GetItemCountById(model.itemModel.cfgId, itemBindType.all, false);
        int textid = model.IsMeetFillNumber() ? EnoughTextID : notEnoughTextId;
        switch (model.myType)
        {
        case CarryType.Normal:
            SetGameObjectState(lockIcon, false);
            SetGameObjectState(itemNumberLab, true);
            SetLabelData(itemNumberLab, textid, new List<object>() { count, model.consumCount });
            SetGameObjectState(getLab.gameObject, !model.IsMeetFillNumber());
            SetGameObjectState(maskIcon.gameObject, !model.IsMeetFillNumber());
            break;
        case CarryType.SpecailMiddle:
            SetGameObjectState(lockIcon, model.dl_count < Formula.FMA_CARRY_DL_COUNT_7);
            SetGameObjectState(itemNumberLab, model.dl_count >= Formula.FMA_CARRY_DL_COUNT_7);
            SetLabelData(itemNumberLab, textid, new List<object>() { count, model.consumCount });
            // The get hint and the mask appear only when the player is short of items and the tier
            // is unlocked. A locked cell shows the lock icon instead and hides the count label.
            SetGameObjectState(getLab.gameObject, !model.IsMeetFillNumber() && !(model.dl_count < Formula.FMA_CARRY_DL_COUNT_7));
            SetGameObjectState(maskIcon.gameObject, !model.IsMeetFillNumber() && !(model.dl_count < Formula.FMA_CARRY_DL_COUNT_7));
            break;
        case CarryType.SpecialSenior:
            SetGameObjectState(lockIcon, model.dl_count < Formula.FMA_CARRY_DL_COUNT_8);
            SetGameObjectState(itemNumberLab, model.dl_count >= Formula.FMA_CARRY_DL_COUNT_8);
            SetLabelData(itemNumberLab, textid, new List<object>() { count, model.consumCount });
            SetGameObjectState(getLab.gameObject, !model.IsMeetFillNumber() && !(model.dl_count < Formula.FMA_CARRY_DL_COUNT_8));
            SetGameObjectState(maskIcon.gameObject, !model.IsMeetFillNumber() && !(model.dl_count < Formula.FMA_CARRY_DL_COUNT_8));
            break;
        default:
            break;
        }



    }


    /// <summary>
    /// Touches only the count label and the lock icon; getLab and maskIcon keep whatever state they
    /// already had.
    /// </summary>
    public void StateOfFilled()
    {
        SetGameObjectState(itemNumberLab, false);
        SetGameObjectState(lockIcon, false);
    }




    protected override void OnClick()
    {
        base.OnClick();

        GangCarryServergoodsModel serverModel = datumAs<GangCarryServergoodsModel>();
        // The item for the get-item window is read from package_PropItem's datum, not from myItem.
        mItem = package_PropItem.datumAs<ItemModelBase>();
        if (null != serverModel)
        {
            // Because this reads lockIcon's active state, the choice depends on DoUpdateView
            // having run. If the player is short and the cell is unlocked, the get-item window
            // opens, but only when mItem is non-null. Otherwise, including locked cells and cells
            // with enough items, prop tips are shown with showType.
            if (!serverModel.IsMeetFillNumber() && !lockIcon.gameObject.activeSelf)
            {
                if (null != mItem)
                {
                    Singleton<GetItemService>.instance.OpenGetItemWin(mItem);
                }
            }
            else
            {
                UIDefWinService.ShowPropTips(showType, serverModel.itemModel, true);
            }
        }
    }



}

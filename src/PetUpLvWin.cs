/*
 * Runs the pet level-up window. OnOpen takes the PlayerPetModel from the intent, and DoUpdateView
 * shows the pet item, the level and the experience bar before rebuilding the level-up item list.
 * The one-level, to-max and use-item actions each call CheckCanUpLv first; on failure they show a
 * dedicated hint for levelMax and the generic operation tips otherwise. Awake subscribes to
 * package changes (items only), pet changes (full refresh) and the upgrade success event, and
 * DoOnDestroy removes the same three handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class PetUpLvWin : WindowModel
{
    public UIWidget mPetItemWidget;
    public LabelModel mPetLvLab;
    public ProgressView mPetExpProgress;

    public PetUpLvWin_ItemAdapterBoard mItemAdapterBoard;

    private PetItem mPetItem;

    protected override void Awake()
    {
        base.Awake();
        GameObject mInstpet = UILoadPrefabService.LoadPetItem();
        // The pet item is created from the loaded prefab under the widget's GameObject;
        // DoUpdateView still checks it for null.
        mPetItem = UIService.AddObject<PetItem>(mPetItemWidget.gameObject, mInstpet);
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateItems;
        PetService.mPetModelSet.onDataChangeEvts += Refresh;
        EventService.GSResponseEvents.OnPetUpgradeSucceedEvt += OnPetUpgradeSucceedEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateItems;
        PetService.mPetModelSet.onDataChangeEvts -= Refresh;
        EventService.GSResponseEvents.OnPetUpgradeSucceedEvt -= OnPetUpgradeSucceedEvt;
    }

    void OnOpen()
    {
        if (intent != null)
        {
            // The key must match the one the opener used; PetUpSkillWin stores its pet under the
            // same "PlayerPetModel" key.
            datum = intent.GetValue<PlayerPetModel>("PlayerPetModel");
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var mModel = datumAs<PlayerPetModel>();
        if (mModel == null)
            return;

        if (mPetItem != null)
        {
            mPetItem.datum = mModel;
        }
        mPetLvLab.SetTextByParam(new List<object> { mModel.level });
        if (mModel.PetExpCfg != null)
        {
            // A required exp of 0 is treated as no further level. The bar is filled as 100 of 100
            // and its label is replaced by a text id.
            if (mModel.PetExpCfg.exp.Equals(0))
            {
                mPetExpProgress.SetValue(100, 100);
                mPetExpProgress.SetLabTxtById(240011);
            }
            else
            {
                // Example: PetExp 30 against an exp of 120 fills a quarter of the bar.
                mPetExpProgress.SetValue(mModel.PetExp, mModel.PetExpCfg.exp);
                mPetExpProgress.DisplayValue();
            }
        }

        // Items are rebuilt on every view update as well as on each package change.
        UpdateItems();
    }

    private void UpdateItems()
    {
        var petItems = new List<ItemModelBase>();
        // One model per configured id, kept in the order of PetLvUpItemIds.
        var itemIds = PetService.PetLvUpItemIds;
        
        for (int i = 0; i < itemIds.Count; i++)
        {
            petItems.Add(ItemService.FindElseCreateItemCfg(itemIds[i]));
        }

        mItemAdapterBoard.SetData(petItems.ConvertAll(x => (ModelBase)x));
    }

    void OnClickUpLvOneBtn(ButtonModel btn)
    {
        var mModel = datumAs<PlayerPetModel>();
        if (mModel == null)
            return;

        OperationResult res = mModel.CheckCanUpLv();

		if (res.success)
        {
            mModel.PetUpLvOne();
        }
        else
        {
            switch (res.result)
            {
                case OperationResultEnum.levelMax:
                    UIDefWinService.ShowPopHintByTextId(240036);
                    break;

                default:
                    UILogicService.ShowOperationResultTips(res);
                    break;
            }
        }
    }

    void OnClickUpLvToMaxBtn(ButtonModel btn)
    {
        var mModel = datumAs<PlayerPetModel>();
        if (mModel == null)
            return;

        OperationResult res = mModel.CheckCanUpLv();
		if (res.success)
        {
            mModel.PetUpLvToMax();
        }
        else
        {
            switch (res.result)
            {
                case OperationResultEnum.levelMax:
                    UIDefWinService.ShowPopHintByTextId(240036);
                    break;

                default:
                    UILogicService.ShowOperationResultTips(res);
                    break;
            }
        }
    }

    /// <summary>
    /// Reached by name: PetUpLvWin_PropItem sends "UseItem" with its cfgId to the parent window.
    /// </summary>
    private void UseItem(int itemId)
    {
        // An id of 0 is ignored before the pet is even looked up.
        if (itemId.Equals(0))
        {
            return;
        }

        var mModel = datumAs<PlayerPetModel>();
        if (mModel == null)
            return;

        OperationResult res = mModel.CheckCanUpLv();
        if (res.success)
        {
            mModel.PetUseUpLvItem(itemId);
        }
        else
        {
            switch (res.result)
            {
                case OperationResultEnum.levelMax:
                    UIDefWinService.ShowPopHintByTextId(240036);
                    break;

                default:
                    UILogicService.ShowOperationResultTips(res);
                    break;
            }
        }
    }

    /// <summary>
    /// Only shows the success hint; redrawing is left to the subscribed change events.
    /// </summary>
    private void OnPetUpgradeSucceedEvt()
    {
        UIDefWinService.ShowPopHintByTextId(240042);
    }
}

/*
 * Drives one package grid slot by spawning a Package_PropItem child to draw the item. On each view
 * update it reads the parent board's data type to pick the tips operation, and checks the slot's
 * memId against the open cell count to decide whether the slot is locked. Clicking a locked depot
 * slot opens a VIP prompt. Clicking any other locked slot opens a cost dialog that unlocks five
 * cells through the server. Clicking an unlocked slot deposits or withdraws the item when auto
 * in/out is on, and otherwise shows its tips.
 */
using Sproto;
using System.Collections.Generic;
using UnityEngine;

public class PackageWin_PropItem : UIViewModelBase
{
    /// <summary>
    /// Package type sent with the unlock request and passed to SetNormalPackageCellCount; it
    /// defaults to 1.
    /// </summary>
    public int packageType = 1;
    public UISprite mLock;
	//道具组件
	private Package_PropItem mPropItem;

    /// <summary>
    /// Recomputed on every DoUpdateView and read by OnClick; a locked slot keeps its collider on so
    /// the unlock prompt can open even when the slot is empty.
    /// </summary>
    private bool isLock;

    private PackageView_AdapterBorad parentAdapter;

    /// <summary>
    /// Chosen from the parent board's data type; it is pushed to the child item and used for the
    /// tips shown on click.
    /// </summary>
    private UIPropService.PROP_SHOW_OPERATION propShowOperation;

    private BoxCollider box;

    /// <summary>
    /// Cached copy of the board's data type so OnClick can tell depot slots from package slots.
    /// </summary>
    private PackageView_AdapterBorad.DataType dataType;

    protected override void Awake()
    {
        base.Awake();

        LoadmPropItem();

        box = GetComponent<BoxCollider>();
    }

	/// <summary>
	/// Spawns the prop item prefab as a child only when none exists yet, and starts it with no
	/// datum; if the prefab load or AddObject returns null the field stays null and a later call
	/// retries.
	/// </summary>
	private void LoadmPropItem()
	{
		if(mPropItem == null)
		{
			GameObject obj = UILoadPrefabService.LoadPropItem();
			if(obj != null)
			{
				GameObject newobj =  UIService.AddObject(gameObject, obj);
				if(newobj != null)
				{
					mPropItem = newobj.GetComponent<Package_PropItem>();
					mPropItem.datum = null;
				}
			}
		}
	}


	protected override void DoUpdateView()
	{
		base.DoUpdateView(); 

        // The parent board is looked up once and cached; if none is found, the lookup repeats on
        // the next update and the slot stays unlocked.
        if (parentAdapter == null)
        {
            parentAdapter = GetComponentInParent<PackageView_AdapterBorad>();
        }

        // Reset on every update so a slot that no longer meets a lock condition becomes unlocked.
        isLock = false;

        if (parentAdapter != null)
        {
            dataType = parentAdapter.GetDataType;

            switch (parentAdapter.GetDataType)
            {
                case PackageView_AdapterBorad.DataType.All:
                case PackageView_AdapterBorad.DataType.Equip:
                case PackageView_AdapterBorad.DataType.Item:
                case PackageView_AdapterBorad.DataType.Other:
                    propShowOperation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS;

                    // A slot whose memId is at or past the open count is locked; for example, with
                    // NormalPackageOpenNum 30, memId 29 is open and memId 30 is locked.
                    isLock = memId >= PackageService.NormalPackageOpenNum;
                    break;

                case PackageView_AdapterBorad.DataType.DepotPackage:
                    propShowOperation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS;
                    isLock = memId >= PackageService.NormalPackageOpenNum;
                    break;

                case PackageView_AdapterBorad.DataType.Depot:
                    propShowOperation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_TIPS;
                    // Depot slots are checked against the storage open count, not the normal
                    // package count.
                    isLock = memId >= PackageService.StoragePackageOpenNum;
                    break;
            }

			// Retries the spawn here if the load in Awake failed, so the child can take the operation.
			LoadmPropItem();
			if(mPropItem != null)
				mPropItem.SetPropShowOpeation = this.propShowOperation;
        }

        mLock.gameObject.SetActive(isLock);

		// Covers the case with no parent board, where the branch above did not retry the spawn.
		if(mPropItem == null)
		{
			LoadmPropItem();
		}
		
        PackageItemModel item = datumAs<PackageItemModel>();
		if(mPropItem != null)
        	mPropItem.datum = item != null ? item.item : null;

        if (box != null)
        {
            // The collider is on only for a slot holding an item or a locked slot, so clicks on
            // empty open slots are ignored.
            box.enabled = (item != null && item.item != null) || isLock;
        }
        
	}

   

	protected override void OnClick()
	{
		base.OnClick();

        if (isLock)
        {
            var btnInfos = new List<ConfirmWinBtn>();
            // Depot slots unlock through VIP level, so the prompt shows the next VIP level and its
            // storage count; OK runs gotoModel when one is set.
            if (dataType == PackageView_AdapterBorad.DataType.Depot)
            {
                btnInfos.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));

                UIDefWinService.ShowMessage(130138,
                    new List<object>() { ZoneObjectService.selfVipLevel + 1, CfgService.gVipModelCSVCfgLoader.Getstorage_countById(ZoneObjectService.selfVipLevel + 1, 0) },
                    0,
                    w =>
                    {
                        if (w != null && w.modelResult == WindowModel.ModalResult.mrOK && gotoModel != null)
                        {
                            gotoModel.Excute(null, null);
                        }
                    },
                    btnInfos);
            }
            else
            {
                // Sums what the next five cells past the open count consume, merging entries that
                // share item id and bind type. For example, with openCount 30, cells 31 to 35 are
                // read; if cells 31 and 32 each cost 2 of the same item, one entry of 4 results.
                List<ItemInfoModel> cost = new List<ItemInfoModel>();
                var openCount = PackageService.NormalPackageOpenNum;
                for (int j = 1; j <= 5; ++j)
                {
                    PackageUnlockCellModel data = SetService.gPackageUnlockCellModelSet.FindModel(x => x.unlockcell == (openCount + j));
                    // Cells with no config row or no consume list add nothing to the cost.
                    if (data != null && data.consumeList != null)
                    {
                        for (int i = 0; i < data.consumeList.Count; ++i)
                        {
                            ItemInfoModel consumeItem = data.consumeList[i];

                            ItemInfoModel temp = cost.Find(x => x.itemId == consumeItem.itemId && x.bindType == consumeItem.bindType);
                            if (temp != null)
                            {
                                temp.itemCount += consumeItem.itemCount;
                            }
                            else
                            {
                                cost.Add(new ItemInfoModel(consumeItem));
                            }
                        }
                    }
                }

                // Text 130092 receives the formatted cost and the count 5, which matches the five
                // cells the request unlocks.
                string info = SysDefService.GetTextStrById(130092, new List<object>() { UIPropService.GetItemInfoNumAndNameStr(cost), 5 });
                UIDefWinService.ShowCostItemsDefaultWin(info, cost, (noUse, win) =>
                {
                    // On success the new cell count from the response is stored for this package
                    // type and the dialog closes; a nonzero errno leaves the dialog open.
                    GameFacade.UnlockPackageCell(5, packageType, (rsp) =>
                    {
                        var response = (GameSprotoType.game_c2s_unlock_package_cell.response)(object)rsp;
                        if (response.errno == 0)
                        {
                            UIDefWinService.ShowPopHintByTextId(130095);
                            PackageService.SetNormalPackageCellCount((int)response.unlock_package_count, packageType);
                            UIService.CloseWindow(win);
                        }
                    });
                });
            }

            // A locked slot never shows tips or moves items.
            return;
        }

        PackageItemModel packageItem = datumAs<PackageItemModel>();
        if (packageItem != null)
        {
            // With auto in/out on, clicking an item in the DepotPackage view deposits it and
            // clicking one in the Depot view withdraws it; other data types fall through to tips.
            if (PackageService.storageAutoInOut)
            {
                switch (dataType)
                {    
                    case PackageView_AdapterBorad.DataType.DepotPackage:
                        GameFacade.DepositItem(packageItem.uid, rsp => { var response = (GameSprotoType.game_c2s_deposit_item.response)(object)rsp; });
                        return;

                    case PackageView_AdapterBorad.DataType.Depot:
                        GameFacade.WithdrawItem(packageItem.uid, rsp => { var response = (GameSprotoType.game_c2s_withdraw_item.response)(object)rsp; });
                        return;
                }
            }

            UIDefWinService.ShowPropTips(propShowOperation, packageItem.item, true);
        }
    }
}

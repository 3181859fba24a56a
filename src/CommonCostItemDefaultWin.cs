/*
 * Shows a cost confirmation for a list of cost items and, on confirm, calls back with the uid of
 * one owned item matching the first cost entry. OnOpen reads the costs, callback, message and
 * optional button text ids from the intent. DoUpdateView redraws the cost and re-picks that uid,
 * and Refresh is also subscribed to package data changes. The right button checks the cost before
 * calling back, possibly after a replacement step.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CommonCostItemDefaultWin : WindowModel
{

    public LabelModel descLab;
    public CoinPanel totalPrice;
    public CoinPanel curHave;

    public ConsumeAdapterBoard consumeAdapter;

    public LabelModel leftLab;
    public LabelModel rightLab;

    public GameObject costContentSpecialGo;
    public GameObject costContentNormalGo;

    /// <summary>
    /// Uid of the owned item the callback receives; null when no owned item matches the first cost.
    /// </summary>
    private string mUid;
    private string mMessage;
    private List<ItemInfoModel> costItems;
    private Action<string, WindowModel> evt;
    private ItemInfoModel useItem;

    private int leftId;
    private int rightId;

    /// <summary>
    /// Subscribed for the whole object lifetime, not only while open; DoOnDestroy removes it.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDatumChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDatumChangeEvts -= Refresh;
    }

    void OnOpen()
    {
        costItems = intent.GetValue<List<ItemInfoModel>>("costItems", null);
        // Only the first cost item decides which owned item's uid is sent.
        if (costItems != null && costItems.Count > 0)
        {
            useItem = costItems[0];
        }
        else
        {
            useItem = null;
        }
        evt = intent.GetValue<Action<string, WindowModel>>("evt", null);
        mMessage = intent.GetValue<string>("msg", null);
        leftId = intent.GetValue<int>("left", 0);
        rightId = intent.GetValue<int>("right", 0);
        SetBtnLabel(leftId, rightId);
        ShowMsg();
        Refresh();
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetCostValue(costItems);
        if (useItem != null)
        {
            // Bound items are sorted ahead of unbound ones, so a bound copy is chosen whenever one
            // is owned; order within each group is not kept, as List.Sort is unstable.
            List<ItemModelBase> its = Singleton<PackageService>.instance.FindAllItems(x => x.cfgId.Equals(useItem.itemId));
            if (its != null && its.Count > 0)
            {
                its.Sort((l, r) =>
                {
                    if (l.IsBind && !r.IsBind)
                    {
                        return -1;
                    }
                    else if (!l.IsBind && r.IsBind)
                    {
                        return 1;
                    }
                    return 0;
                });
                mUid = its[0].uid;
            }
            else
            {
                mUid = null;
            }
        }
    }
    void ShowMsg()
    {
        descLab.SetTextByStr(mMessage);
    }


    /// <summary>
    /// Display follows the first item's type: type 1 fills the coin panels, anything else passes
    /// the whole list to the consume adapter.
    /// </summary>
    void SetCostValue(List<ItemInfoModel> items)
    {
        if (items == null || items.Count == 0)
            return;
        ItemInfoModel item = items[0];
        SetGameObjectState(costContentSpecialGo, item.item.type == 1);
        SetGameObjectState(costContentNormalGo, !(item.item.type == 1));
        if (item.item.type == 1)
        {
            UIPropService.SetCoinConsumeAndHave(totalPrice, curHave, item, false, true);
        }
        else
        {
            consumeAdapter.SetParam(items);
        }
    }
  

    void OnClickRightBtn(ButtonModel btn)
    {
        if (evt != null)
        {
            // When the cost fails for lack of item count, CheckCanReplace gets OnRightClickEvt to
            // call back later; any other failure only shows the tip and no callback runs.
            OperationResult result = PackageService.CheckOperationMeetCost(costItems);
            if (result.success)
            {
                evt(mUid, this);
            }
            else
            {
                if (result.result.Equals(OperationResultEnum.needItemCount))
                {
                    PackageService.CheckCanReplace(costItems, result, OnRightClickEvt);
                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }


        }
    }
    void OnRightClickEvt()
    {
        if (evt != null)
        {
            evt(mUid, this);
        }
    }
    /// <summary>
    /// Custom ids are used only as a pair: if either is 0, for example left 5 and right 0, both
    /// labels fall back to 100002 and 100001.
    /// </summary>
    void SetBtnLabel(int left, int right)
    {
        if (left.Equals(0) || right.Equals(0))
        {
            SetLabelData(leftLab, 100002);
            SetLabelData(rightLab, 100001);
        }
        else
        {
            SetLabelData(leftLab, left);
            SetLabelData(rightLab, right);
        }
    }
}

/*
 * One required-material row. It shows owned against needed, where needed is the per-compose count
 * times the shared number input, with the non-bind toggle deciding which items count. When short,
 * it switches the text id, shows the mask and a get label, and a click opens the get-item window
 * instead of item tips. The toggle and input events redo the check without a full view update.
 */
using System.Collections.Generic;

/// <summary>
/// description:合成页面右侧信息
/// </summary>

public class ItemComposeWin_NeedItem : UIViewModelBase
{
    public Package_PropItem prop;
    public LabelModel numberLab;
    public LabelModel nameLab;
    public LabelModel getLab;

    public ToggleModel toggle;
    public NumberInputView input;

    public UIPropService.PROP_SHOW_OPERATION showType;

    public UISprite mask;

    public int notEnoughTextId = 360027;
    public int EnoughTextID = 360028;

    protected override void Awake()
    {
        if (toggle != null)
        {
            toggle.OnToggledEvt += OnToggleOrNumInputChange;
        }
        if (input != null)
        {
            input.onNumberChanged += OnToggleOrNumInputChange;
        }
    }

    protected override void OnDestroy()
    {
        if (toggle != null)
        {
            toggle.OnToggledEvt -= OnToggleOrNumInputChange;
        }
        if (input != null)
        {
            input.onNumberChanged -= OnToggleOrNumInputChange;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemInfoModel data = this.liteDatumAs<ItemInfoModel>();
        if (data != null)
        {
            prop.datum = data.item;
            SetLabelData(nameLab, data.item.nameId);
            int num = (int)PackageService.GetItemCountById(data.itemId, toggle.value ? itemBindType.nonbind : itemBindType.all);
            // For example, 4 needed per compose with an input of 3 gives 12. With 10 owned, the
            // text uses notEnoughTextId with arguments {10, 12}.
            numberLab.SetText(num >= data.composeNeedItemCount * input.curr ? EnoughTextID : notEnoughTextId, new List<object> { num, (data.composeNeedItemCount * input.curr) });
            SetGameObjectState(getLab, num < data.composeNeedItemCount * input.curr);
            SetGameObjectState(mask, num < data.composeNeedItemCount * input.curr);
        }
    }

    /// <summary>
    /// Same check as DoUpdateView, run when the toggle or the count changes.
    /// </summary>
    private void OnToggleOrNumInputChange()
    {
        ItemInfoModel data = this.liteDatumAs<ItemInfoModel>();
        if (data == null)
        {
            return;
        }
        int num = (int)PackageService.GetItemCountById(data.itemId, toggle.value ? itemBindType.nonbind : itemBindType.all);
        // Uses the same rule as DoUpdateView, so the two must be changed together.
        numberLab.SetText(num >= data.composeNeedItemCount * input.curr ? EnoughTextID : notEnoughTextId, new List<object> { num, (data.composeNeedItemCount * input.curr) });
        SetGameObjectState(getLab, num < data.composeNeedItemCount * input.curr);
        SetGameObjectState(mask, num < data.composeNeedItemCount * input.curr);
    }

    protected override void OnClick()
    {
        base.OnClick();
        ItemInfoModel data = this.liteDatumAs<ItemInfoModel>();
        if (data != null)
        {
            int have = (int)PackageService.GetItemCountById(data.itemId, toggle.value ? itemBindType.nonbind : itemBindType.all);
            // The same shortfall test decides whether to offer a way to get the item or to show
            // its tips.
            if (have < data.composeNeedItemCount * input.curr)
            {
                Singleton<GetItemService>.instance.OpenGetItemWin(data.item);
            }
            else
            {
                UIDefWinService.ShowPropTips(showType, data.item);
            }
            
        }
    }
}

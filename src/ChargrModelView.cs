/*
 * Shows one charge entry from its lite datum (price, name, icon, first-purchase extra award,
 * recommend badge) and buys the product on click. Awake subscribes to ShopService ban-info changes
 * and OnDestroy removes that handler. On each change, only the extra-award and badge visibility
 * are recomputed, because they depend on the bought count.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChargrModelView : UIViewModelBase
{
    public LabelModel amount;
    public LabelModel           extraAward;
    public LabelModel           award;
    public UISprite             chargeIcon;
    public UISprite             isRecommend;

    protected override void Awake()
    {
        base.Awake();
        // The static event holds a reference to this view until the matching removal in OnDestroy
        // runs.
        ShopService.OnBanInfoChangeEvt += UpdataExtraAndRecommend;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        ShopService.OnBanInfoChangeEvt -= UpdataExtraAndRecommend;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ChargeModel chargeModel = this.liteDatumAs<ChargeModel>();
        if (chargeModel == null)
            return;

        ProductModel productModel = ProductService.GetProduct(chargeModel.product_id);

        // A bought count of zero means this would be the first purchase, so the extra award is
        // shown only then.
        bool isFirst = Singleton<ShopService>.instance.GetBuyedCount(chargeModel.product_id) == 0;
        SetGameObjectState(extraAward, isFirst);

        // If the product is unknown, the amount label keeps whatever it showed before.
        if (productModel != null)
        {
            SetLabelData(amount, new List<object>() { productModel.relPrice });
        }
        SetLabelData(extraAward, TextService.GetTextModelFinalText(chargeModel.firstDesc));
        SetLabelData(award, chargeModel.name.ToString());

        SetSprite(chargeIcon, chargeModel.icon);
        // Badge rule: there must be a mini sprite; if isCancelReconmoned is set, it shows only
        // until the first purchase, otherwise it always shows. Example: isCancelReconmoned true
        // and bought once gives hidden.
        SetGameObjectState(isRecommend, !string.IsNullOrEmpty(chargeModel.miniSprite) && ((chargeModel.isCancelReconmoned && isFirst) || !chargeModel.isCancelReconmoned));
        SetSprite(isRecommend, chargeModel.miniSprite);
    }

    protected override void OnClick()
    {
        base.OnClick();
        ChargeModel chargeModel = this.liteDatumAs<ChargeModel>();
        if (chargeModel == null)
            return;
        ProductService.BuyProduct(chargeModel.product_id);
    }

    /// <summary>
    /// Same visibility rules as DoUpdateView, without reloading labels or sprites; change both
    /// copies together.
    /// </summary>
    void UpdataExtraAndRecommend()
    {
        ChargeModel chargeModel = this.liteDatumAs<ChargeModel>();
        if (chargeModel == null)
            return;
        bool isFirst = Singleton<ShopService>.instance.GetBuyedCount(chargeModel.product_id) == 0;
        SetGameObjectState(extraAward, isFirst);
        SetGameObjectState(isRecommend, !string.IsNullOrEmpty(chargeModel.miniSprite) && ((chargeModel.isCancelReconmoned && isFirst) || !chargeModel.isCancelReconmoned));
    }
}

/*
 * Displays a purchasable product tied to an operation; the product id and a purchase cap come from
 * the model's "product" extra entry as two comma-separated numbers. DoUpdateView resolves the
 * product and fills the count labels with the remaining purchases (cap minus bought count). It
 * also fills the cost labels with the price, gives the award adapter its rewards, and switches
 * between the have-count and no-count objects. UpdateCountLab redoes only the count part when the
 * shop's ban info changes, reusing the model and product cached by the last DoUpdateView. A click
 * buys the product unless the start check is on and the operation has not started.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationChargeView : OperationTargetBaseView 
{
    /// <summary>
    /// Text id of the pop hint shown when a charge click arrives before the operation starts and
    /// checkOperationStateStart is set.
    /// </summary>
    public int unStartHintTxtId = 460004;
    public List<LabelModel> countLabList = null;
    public List<LabelModel> costLabList = null;
    public GameObject haveCountGo = null;
    public GameObject noCountGo = null;
    public bool checkOperationStateStart = false;
    public AdapterBase awardAdapter = null;

    ProductModel mProduct = null;
    OperationModel mOperationModel = null;

    protected override void Awake()
    {
        base.Awake();
        ShopService.OnBanInfoChangeEvt += UpdateCountLab;
    }

    protected override void DoOnDestroy()
    {
        ShopService.OnBanInfoChangeEvt -= UpdateCountLab;
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mOperationModel = datumAs<OperationModel>();
        if (mOperationModel == null)
        {
            return;
        }

        // For example "1001,5" gives product 1001 with a cap of 5; a value that does not split
        // into exactly two non-empty parts stops the update before any label changes.
        List<string> strList = mOperationModel.extDic != null && mOperationModel.extDic.ContainsKey("product") ? MathHelper.ParseStringList(mOperationModel.extDic["product"].ToString(), new char[1] { ',' }, System.StringSplitOptions.RemoveEmptyEntries) : null;
        if (strList == null || strList.Count != 2)
        {
            return;
        }

        mProduct = ProductService.GetProduct(MathHelper.TransStrToInt(strList[0]));

        int maxCCount = MathHelper.TransStrToInt(strList[1]);

        if (mProduct != null && countLabList != null)
        {
            for (int i = 0, count = countLabList.Count; i < count; i++)
            {
                // Remaining count is the cap minus the shop's bought count for this product; a cap
                // of 5 with 2 bought shows 3.
                SetLabelData(countLabList[i], new List<object>() { maxCCount - ShopService.instance.GetBuyedCount(mProduct.cfgId) });
            }
        }

        // The have-count object shows only when a product resolved and at least one purchase
        // remains; otherwise the no-count object shows.
        SetCountGo(mProduct != null && maxCCount - ShopService.instance.GetBuyedCount(mProduct.cfgId) > 0);

        if (mProduct != null && costLabList != null)
        {
            for (int i = 0, count = costLabList.Count; i < count; i++)
            {
                SetLabelData(costLabList[i], new List<object>() { mProduct.relPrice });
            }
        }

        if (awardAdapter != null && mProduct != null)
        {
            // A null awards list is passed on as null rather than as an empty list.
            awardAdapter.SetLiteData(mProduct.awardsList != null ? mProduct.awardsList.ConvertAll(x => (LiteModelBase)x) : null);
        }
    }

    /// <summary>
    /// Runs on shop ban-info changes; it re-parses the cap but reuses mProduct from the last
    /// DoUpdateView instead of looking the product up again.
    /// </summary>
    void UpdateCountLab()
    {
        // Before the first successful DoUpdateView there is no cached model, so nothing is
        // updated.
        if (mOperationModel == null)
        {
            return;
        }

        List<string> strList = mOperationModel.extDic != null && mOperationModel.extDic.ContainsKey("product") ? MathHelper.ParseStringList(mOperationModel.extDic["product"].ToString(), new char[1] { ',' }, System.StringSplitOptions.RemoveEmptyEntries) : null;
        if (strList == null || strList.Count != 2)
        {
            return;
        }

        int maxCCount = MathHelper.TransStrToInt(strList[1]);

        if (mProduct != null && countLabList != null)
        {
            for (int i = 0, count = countLabList.Count; i < count; i++)
            {
                SetLabelData(countLabList[i], new List<object>() { maxCCount - ShopService.instance.GetBuyedCount(mProduct.cfgId) });
            }
        }

        SetCountGo(mProduct != null && maxCCount - ShopService.instance.GetBuyedCount(mProduct.cfgId) > 0);
    }

    void SetCountGo(bool haveCount)
    {
        SetGameObjectState(haveCountGo, haveCount);
        SetGameObjectState(noCountGo, !haveCount);
    }

    void OnClickCharge()
    {
        if (mOperationModel == null)
        {
            return;
        }

        // The not-started check applies only when checkOperationStateStart is enabled; without it
        // the purchase goes ahead in any state.
        if (mOperationModel.state == OperationState.unStart && checkOperationStateStart)
        {
            UIDefWinService.ShowPopHintByTextId(unStartHintTxtId);
            return;
        }

        // A click does nothing when no product was resolved from the "product" entry.
        if (mProduct != null)
        {
            ProductService.BuyProduct(mProduct.cfgId);
        }
    }
}

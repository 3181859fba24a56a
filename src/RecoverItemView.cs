/*
 * Fills one list row from a RecoverModel: the activity name, its awards, and either a claimed mark
 * or a button block with normal and perfect costs. Both buttons carry the model as their datum for
 * click handling. The background height is recomputed from the laid-out bounds of the award list.
 */
using UnityEngine;

public class RecoverItemView : UIViewModelBase
{
    public GameObject perfectCostView;

    public GameObject btnView;

    public LabelModel nameLabel;

    public LabelModel recoverCountLabel;

    public ButtonModel normalBtn;

    public ButtonModel perfectBtn;

    public LabelModel perfectReqLabel;

    public UISprite hadGetSprite;

    public AwardsAdapter rAwardsAdapter;

    public CoinPanel normalCoin;

    public CoinPanel perCoin;

    public int column;

    public UISprite bgSprite;

    private PlayerActivityModel mActivityMode;

    private RecoverModel mRecoverModel;

    private WelfareConst mWelfareConst;

    private int mBGOriginHeight;

    protected override void Awake()
    {
        base.Awake();
        mWelfareConst = ConstantService.welfareConst;
        // Read in Awake, so bgSprite must be assigned before the object wakes.
        mBGOriginHeight = bgSprite.height;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mRecoverModel = datumAs<RecoverModel>();
        if (mRecoverModel != null)
        {
            // Looks up the activity model by the row's activityId, passing that id for both
            // arguments.
            mActivityMode = SetService.FindElseCreatePlayerActivityModel(mRecoverModel.activityId, mRecoverModel.activityId);
            nameLabel.SetText(mActivityMode.nameId);
            normalBtn.datum = mRecoverModel;
            perfectBtn.datum = mRecoverModel;

            // A claimed row hides the whole button block; an unclaimed one shows it and fills both
            // cost panels.
            if (mRecoverModel.hadGet)
            {
                hadGetSprite.gameObject.SetActive(true);
                btnView.SetActive(false);
            }
            else
            {
                hadGetSprite.gameObject.SetActive(false);
                btnView.SetActive(true);
                // Both costs accept the currency in any bind type.
                ItemInfoModel normalPay = new ItemInfoModel(mRecoverModel.normalCurrencyId, mRecoverModel.normalPay, itemBindType.all);
                ItemInfoModel perfectPay = new ItemInfoModel(mRecoverModel.perfectCurrencyId, mRecoverModel.perfectPay, itemBindType.all);
                UIPropService.SetCoinConsumeCanReplace(normalCoin, normalPay, false);
                UIPropService.SetCoinConsumeCanReplace(perCoin, perfectPay, false);
            }

            rAwardsAdapter.SetLiteData(mRecoverModel.awardsList.ConvertAll(x => x as LiteModelBase));
            // Measured after the awards are set, so the bounds cover the new items.
            Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(rAwardsAdapter.transform);
            // Full bounds height is twice the y extent plus recoverOffset; e.g. extents.y 50 with
            // the default offset 22 gives 122.
            bgSprite.height = (int)(bounds.extents.y * 2) + mWelfareConst.recoverOffset;
        }
    }


}

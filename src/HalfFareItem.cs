/*
 * Shows one discounted shop offer built from an OperationTaskModel: its award list, the original
 * and discounted prices, the discount value and how many buys remain. Prices and the limit come
 * from the model's args, which are read as integers by position. The remaining-count label is
 * rebuilt on each view update and also whenever ShopService raises its ban-info event, using the
 * cached model and max count.
 */
using UnityEngine;
using System.Collections.Generic;

public class HalfFareItem : UIViewModelBase {
	/// <summary>
	/// 物品列表
	/// </summary>
	public AdapterBase awardAdapter;
	/// <summary>
	/// 优惠描述
	/// </summary>
	public LabelModel fareLab;
	/// <summary>
	/// 可购买次数
	/// </summary>
	public LabelModel buyCountLab;
	/// <summary>
	/// 原价
	/// </summary>
	public CoinPanel oldPrice;
	/// <summary>
	/// 现价
	/// </summary>
	public CoinPanel currPrice;

	private int mMaxBuyCount;
	private OperationTaskModel mOperationTaskModel;

	protected override void Awake() {
		base.Awake();
		ShopService.OnBanInfoChangeEvt += RefreshCountLab;
	}

	protected override void DoOnDestroy() {
		ShopService.OnBanInfoChangeEvt -= RefreshCountLab;
		base.DoOnDestroy();
	}

	protected override void DoUpdateView() {
		base.DoUpdateView();
		mOperationTaskModel = datumAs<OperationTaskModel>();
		if(mOperationTaskModel == null) {
			return;
		}
		if(awardAdapter != null) {
			awardAdapter.SetLiteData(mOperationTaskModel.awardList.ConvertAll<LiteModelBase>(x => x));
		}

		// Each arg goes through its string form. By position, args[1] is the price item id,
		// args[2] the full price, args[3] the discount percent and args[4] the buy limit. Any
		// missing position falls back to 0, and args[0] is not read here.
		List<int> argList = mOperationTaskModel.args != null ? mOperationTaskModel.args.ConvertAll<int>(x => MathHelper.TransStrToInt(x.ToString())) : null;
		if(argList != null) {
			ContainerItem oldItem = new ContainerItem();
			ContainerItem currItem = new ContainerItem();

			oldItem.id = argList.Count > 1 ? argList[1] : 0;
			currItem.id = oldItem.id;

			oldItem.consumeCount = argList.Count > 2 ? argList[2] : 0;
			int fareValue = argList.Count > 3 ? argList[3] : 0;
			// Integer math truncates. A price of 150 with fareValue 30 gives 150 * 70 / 100 = 105.
			// A price of 155 gives 10850 / 100 = 108.
			currItem.consumeCount = oldItem.consumeCount * (100 - fareValue) / 100;

			SetLabelData(fareLab, new List<object>() { fareValue.ToString("F0") });

			SetViewLiteDatum(oldPrice, oldItem);
			SetViewLiteDatum(currPrice, currItem);

			mMaxBuyCount = argList.Count > 4 ? argList[4] : 0;
		}

		SetLabelData(buyCountLab, new List<object>() { mMaxBuyCount - Singleton<ShopService>.instance.GetBuyedCount(mOperationTaskModel.cfgId), mMaxBuyCount });
	}

	void OnClickBuyBtn() {
		if(mOperationTaskModel == null) {
			return;
		}
		GameFacade.QuestBuySpecialItem(mOperationTaskModel.cfgId, 1);
	}

	void RefreshCountLab() {
		if(mOperationTaskModel == null) {
			return;
		}
		SetLabelData(buyCountLab, new List<object>() { mMaxBuyCount - Singleton<ShopService>.instance.GetBuyedCount(mOperationTaskModel.cfgId), mMaxBuyCount });
	}
}

/*
 * Shows one limited exchange entry from an OperationTaskModel: rewards, cost items, remaining
 * exchanges and an exchange button. DoUpdateView reads the exchange limit and a type selector from
 * args, then calls RefreshCountLab. RefreshCountLab also runs on ShopService ban-info changes and
 * on any change to the package item set, so the costs, the remaining count and the button state
 * follow both purchases and inventory changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class LimitExchangeItem : UIViewModelBase {
	/// <summary>
	/// 物品列表
	/// </summary>
	public AdapterBase awardAdapter;
	/// <summary>
	/// 消耗列表
	/// </summary>
	public AdapterBase costAdapter;
	/// <summary>
	/// 可兑进度描述
	/// </summary>
	public LabelModel progressLab;
	/// <summary>
	/// 描述文字切换
	/// </summary>
	public List<LimitExchangeType> types;
	/// <summary>
	/// 兑换按钮
	/// </summary>
	public ButtonModel btn;
	/// <summary>
	/// 剩余可兑换次数大于0的文本id
	/// </summary>
	public int enoughTxtId;
	/// <summary>
	/// 剩余可兑换次数为0的文本id
	/// </summary>
	public int notEnoughTxtId;

	private int mMaxBuyCount;
	private OperationTaskModel mOperationTaskModel;

	protected override void Awake() {
		base.Awake();
		ShopService.OnBanInfoChangeEvt += RefreshCountLab;
		PackageService.mPackageItemModelSet.onDataChangeEvts += RefreshCountLab;
	}

	protected override void DoOnDestroy() {
		ShopService.OnBanInfoChangeEvt -= RefreshCountLab;
		PackageService.mPackageItemModelSet.onDataChangeEvts -= RefreshCountLab;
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

		if(mOperationTaskModel.args != null) {
			mMaxBuyCount = mOperationTaskModel.args.Count > 0 ? MathHelper.TransStrToInt(mOperationTaskModel.args[0].ToString()) : 0;
			// args[2] is a comma list. Its first number picks which types entry to show (1-based),
			// and its optional second number is passed to that entry's SetArgs. For example,
			// "2,500" shows types[1], hides the others and passes 500.
			List<int> tempTypes = MathHelper.ParseNumList(mOperationTaskModel.args.Count > 2 ? mOperationTaskModel.args[2].ToString() : string.Empty, ',');

			if(types != null) {
				for(int i = 0, count = types.Count; i < count; i++) {
					SetGameObjectState(types[i], tempTypes.Count > 0 && (i + 1) == tempTypes[0]);
					if(tempTypes.Count > 1 && (i + 1) == tempTypes[0]) {
						types[i].SetArgs(tempTypes[1]);
					}
				}
			}
		}

		RefreshCountLab();
	}

	void OnClickExchangeBtn() {
		if(mOperationTaskModel == null) {
			return;
		}
		GameFacade.QuestBuySpecialItem(mOperationTaskModel.cfgId, 1);
	}

	void RefreshCountLab() {
		if(mOperationTaskModel == null) {
			return;
		}

		int leaveCount = mMaxBuyCount - Singleton<ShopService>.instance.GetBuyedCount(mOperationTaskModel.cfgId);
		List<ItemInfoModel> tempCosts;
		// args[1] holds the cost items as an item string, parsed again on every refresh. When that
		// position is absent, an empty string is parsed.
		MathHelper.ParseItemStr((mOperationTaskModel.args != null && mOperationTaskModel.args.Count > 1) ? mOperationTaskModel.args[1].ToString() : string.Empty, out tempCosts);
		if(costAdapter != null) {
			costAdapter.SetLiteData_New(tempCosts, true);
		}

		SetLabelData(progressLab, leaveCount > 0 ? enoughTxtId : notEnoughTxtId, new List<object>() { leaveCount, mMaxBuyCount });

		OperationResult result = PackageService.CheckOperationMeetCost(tempCosts);
		// The button is enabled only when the package check on the parsed costs succeeds and
		// leaveCount is above 0.
		SetButtonState(btn, result.success && leaveCount > 0);
	}
}

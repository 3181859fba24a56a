/*
 * Shows an equipment piece's decompose preview and sends the decompose request. The equipment
 * comes from the intent's "data" value in OnOpen. DoUpdateView merges the fixed decompose returns
 * with a refund of polish points into one reward list, then shows the cost. The cost is the first
 * decompose-consume entry, or zero of defaultCoin when there is none. The decompose button checks
 * CheckCanDecompose before it calls the server, and the window closes only in the server callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class AdvancedDecomposeWin : WindowModel
{
	#region Model
    public LabelModel tipsLab;
    public UIWidget equipWiget;
    public AwardAdapterBoard awardAdapter;
    /// <summary>
    /// Coin id shown with a count of 0 when the equipment lists no decompose cost.
    /// </summary>
    public int defaultCoin = 20002;
    public CoinPanel consumeCoin;
    public CoinPanel haveCoin;

    private Package_PropItem equipItem;
	#endregion

	#region Method
    protected override void Awake()
    {
        base.Awake();
        // Creates the prop item view under equipWiget once per window, so DoUpdateView only swaps
        // its datum.
        equipItem = UIService.AddObject<Package_PropItem>(equipWiget.gameObject, UILoadPrefabService.LoadPropItem());
        equipItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_ADVANCED_DECOMPOSE_TIPS;
    }

	private void OnOpen()
	{
        datum = intent.GetValue<ModelBase>("data", null);
	}

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerEquipmentModel equipModel = datum as PlayerEquipmentModel;
        if (equipModel != null)
        {
            equipItem.datum = datum;
            equipItem.UpdatePropName();
            List<ItemInfoModel> datas = new List<ItemInfoModel>();
            if (equipModel.decomposeReturn != null)
            {
                for (int i = 0; i < equipModel.decomposeReturn.Count; i++)
                {
                    // Each entry is copied into a new ItemInfoModel, so the count changes below
                    // never touch the equipment's own return list.
                    datas.Add(new ItemInfoModel(equipModel.decomposeReturn[i].itemId, equipModel.decomposeReturn[i].itemCount, equipModel.decomposeReturn[i].bindType));
                }
            }
            if (equipModel.polishIntegral > 0)
            {
                List<ItemInfoModel> polishConsume = equipModel.recastConsume;
                if (polishConsume != null)
                {
                    for (int i = 0; i < polishConsume.Count; i++)
                    {
                        // The refund is the same for every recast-consume entry:
                        // ceil(polishIntegral * rate / 100), e.g. 150 points at rate 30 gives 45,
                        // and 7 points at rate 30 gives 2.1, rounded up to 3.
                        int polishNum = Mathf.CeilToInt(equipModel.polishIntegral * Formula.FMA_EQUIP_DECOMPOSE_WASH_RETURN_RATE / 100f);
                        if (polishNum > 0)
                        {
                            // Matches on itemId only, so a refund joins an existing entry of the
                            // same item whatever its bind type, and a later consume entry with the
                            // same id adds to the entry created here.
                            ItemInfoModel itemModel = datas.Find(x => x.itemId == polishConsume[i].itemId);
                            if (itemModel == null)
                            {
                                itemModel = new ItemInfoModel(polishConsume[i].itemId, polishNum, polishConsume[i].bindType);
                                datas.Add(itemModel);
                            }
                            else
                            {
                                itemModel.itemCount += polishNum;
                            }
                        }
                    }
                }
            }
            awardAdapter.SetLiteData(datas.ConvertAll<LiteModelBase>(x => x));

            ItemInfoModel itemInfo = null;
            if (equipModel.decompseConsume != null && equipModel.decompseConsume.Count > 0)
            {
                itemInfo = equipModel.decompseConsume[0];
            }
            else
            {
                itemInfo = new ItemInfoModel(defaultCoin, 0, itemBindType.all);
            }
            UIPropService.SetCoinConsumeAndHave(consumeCoin, haveCoin, itemInfo, false, true);
        }
        // The tips label is shown only when there is an equipment model with polish points to
        // refund.
        SetGameObjectState(tipsLab, equipModel != null && equipModel.polishIntegral > 0);
    }

    private void OnClickCancelBtn(ButtonModel btn)
    {
        CloseSelf();
    }

    private void OnClickDecomposeBtn(ButtonModel btn)
    {
        PlayerEquipmentModel equipModel = datum as PlayerEquipmentModel;
        if (equipModel != null)
        {
            OperationResult result = equipModel.CheckCanDecompose();
            if (result.success)
            {
                // The window stays open until the server callback runs; if the check fails, the
                // failure reason is shown and nothing is sent.
                PackageService.DecomposeEquipment(equipModel.uid, () =>
                {
                    CloseSelf();
                });
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
    }
	#endregion
}

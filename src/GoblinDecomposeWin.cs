/*
 * Shows a confirmation window for breaking down a goblin item. OnOpen takes the GoblinItemModel
 * from the intent's "goblin" value as the window datum. DoUpdateView fills the item display, the
 * cost coin panels and labels from the first decompose-cost entry, and the award list. The
 * decompose button checks that cost before asking GoblinService to destroy the goblin. The window
 * closes itself on cancel, or when the destroy call returns code 0.
 */
using UnityEngine;

public class GoblinDecomposeWin : WindowModel
{
    public LabelModel consumeLab;
    public LabelModel haveLab;
    public AwardAdapterBoard awardAdapter;
    public CoinPanel consumeCoin;
    public CoinPanel haveCoin;
    public Package_PropItem goblinItem;

    private void OnOpen()
    {
        datum = intent.GetValue<GoblinItemModel>("goblin");
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GoblinItemModel model = datumAs<GoblinItemModel>();
        if (model != null)
        {
            goblinItem.datum = model;
            goblinItem.UpdatePropName();

            // Only the first cost entry is used. With no cost list, the coin panels get null and
            // both labels show an empty string.
            ItemInfoModel consumeItemInfo = model.DecopmoseConsume != null ?model.DecopmoseConsume[0]:null;

            UIPropService.SetCoinConsumeAndHave(consumeCoin, haveCoin, consumeItemInfo);
            string consumeStr = consumeItemInfo != null ? consumeItemInfo.item.nameText.finalText : string.Empty;
            // The same cost item name goes to both the cost label and the owned label.
            SetLabelData( consumeLab, consumeStr );
            SetLabelData( haveLab, consumeStr );

            awardAdapter.SetLiteData_New( model.decomposeAward , true );
        }
    }

    private void OnClickCancelBtn( ButtonModel btn )
    {
        CloseSelf();
    }

    private void OnClickDecomposeBtn( ButtonModel btn )
    {
        GoblinItemModel goblinItemModel = datumAs<GoblinItemModel>();
        if(goblinItemModel != null)
        {
            ItemInfoModel consumeItemInfo = goblinItemModel.DecopmoseConsume != null ? goblinItemModel.DecopmoseConsume[0] : null;
            if (consumeItemInfo != null)
            {
                // The cost is checked as a one-element list. When the check fails, the result's
                // tips are shown and no destroy request is sent.
                OperationResult result = PackageService.CheckOperationMeetCost(new System.Collections.Generic.List<ItemInfoModel>() { consumeItemInfo });
                if (result.success)
                {
                    GoblinService.rpcDestoryGoblin(goblinItemModel, ( code, args ) =>
                     {
                         // Any non-zero code leaves the window open and shows no hint.
                         if (code == 0)
                         {
                             UIDefWinService.ShowPopHintByTextId(430136);
                             CloseSelf();
                         }
                     } );
                }
                else
                {
                    UILogicService.ShowOperationResultTips(result);
                }
            }
            else
            {
                // With no cost entry, the destroy request is sent without any cost check.
                GoblinService.rpcDestoryGoblin(goblinItemModel, (code, args) =>
                {
                    if (code == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(430136);
                        CloseSelf();
                    }
                });
            }
        }
    }
}

/*
 * Fills one reward-tier row with the rank label, the silver amount and the other reward items from
 * the model's awardList.
 */
using System.Collections.Generic;

public class BattleFieldRankWin_RankItem : UIViewModelBase 
{
    public LabelModel rankLab;
    public LabelModel coinLab;
    public AwardAdapterBoard awardAdpaterBoard;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPvpRankAwardModel model = this.liteDatumAs<PlayerPvpRankAwardModel>();
        
        if (model != null) 
        {
            // The equality check runs first, so minRank 5 and maxRank 5 uses text 270103; maxRank
            // 0 then picks 270105 with only minRank, and anything else, say 11 to 20, uses 270104
            // with both bounds.
            if(model.minRank.Equals(model.maxRank))
            {
                rankLab.SetText(270103, new List<object> {model.minRank});
            }
            else if(model.maxRank.Equals(0))
            {
                rankLab.SetText(270105, new List<object> {model.minRank});
            }
            else
            {
                rankLab.SetText(270104, new List<object> {model.minRank, model.maxRank});
            }
            
            // Silver is split out of the award list: its count goes to coinLab, or "0" when
            // absent, and every other item goes to the board.
            ItemInfoModel gold = model.awardList.Find(x=>x.itemId.Equals(Formula.FMA_SPECIAL_ITEM_YINBI));
            if (gold != null)
            {
                coinLab.SetTextByStr(gold.itemCount.ToString());
            }
            else
            {
                coinLab.SetTextByStr("0");
            }

            List<ItemInfoModel> itemList = model.awardList.FindAll(x => !x.itemId.Equals(Formula.FMA_SPECIAL_ITEM_YINBI));
            if (itemList != null )
            {
                awardAdpaterBoard.SetLiteData( itemList.ConvertAll<LiteModelBase>(x => x));
            }
            else
            {
                awardAdpaterBoard.SetLiteData(null);
            }
        }
    }
}

/*
 * Lists the player's auction booths. Enabling it requests the booth list, and each change of the
 * sell set rebuilds the rows. The row count comes from the last VIP model's booth count, falling
 * back to the current level's, so slots beyond the player's level still appear and draw themselves
 * locked.
 */
using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_SelfAuction_OnSaleContent_AuctionItem_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketSellAuctionItemModelSet.onDataChangeEvts += Refresh;
        maxVipModel = VipService.gVipModelSet.GetModelAt(VipService.gVipModelSet.count - 1);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketSellAuctionItemModelSet.onDataChangeEvts -= Refresh;
    }
    
    protected override void DoEnable()
    {
        ResetParam();
        MarketService service = Singleton<MarketService>.instance;
        service.QuestAuctionBoothList();
        base.DoEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        int vipLevel = ZoneObjectService.selfVipLevel;
        VipModel curVipModel = VipService.gVipModelSet.GetModel(vipLevel);
        // With 6 booths in the last model and 3 at the player's level, six slots are laid out.
        wrapListCount = maxVipModel != null ? maxVipModel.auction_booth_count : curVipModel.auction_booth_count;
        data = MarketService.marketSellAuctionItemModelSet.GetAllModels().ConvertAll<ModelBase>(x =>
        {
            return x;
        });
        BackToTop(false);
    }

    private VipModel maxVipModel;
}

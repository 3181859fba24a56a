/*
 * Holds the luck lottery state pushed by the server: price, consume item, one-key price and
 * status, end time, the prize pool, the one-key extra awards and one box per slot. UpdateRuYiModel
 * overwrites the scalar fields on every push but replaces each list only when its Has flag is set.
 * It then marks the opened boxes, notifying each changed box and finally the model.
 */
using System.Collections.Generic;

/// <summary>
/// One box; Index is 1-based and matches the pos values in get_award_list.
/// </summary>
[InstModelAttribute("RuYiItemModel", typeof(int), true)]
public class RuYiItemModel : LiteModelBase
{
    //看是否开过了
    public bool isCovered;
    //盒子状态变更
    public bool stateChanged;

    //奖品序列
    public int Index;

    //消耗品
    public ItemInfoModel consumeItem;
    //开出来的东西
    public ItemInfoModel awardItem;
}

public class RuYiModel : ModelBase
{
    //四大状态信息
    public RuYiAllCoveredState state;
    public int curPrice;
    public int curConsumeId;
    public int curAllCoverPrice;
    public long end_time;

    public List<RuYiItemModel> ruYiItemList = new List<RuYiItemModel>();

    public List<ItemInfoModel> awardsList = new List<ItemInfoModel>();

    public List<ItemInfoModel> allCoverExtraAwards = new List<ItemInfoModel>();

    public void UpdateRuYiModel(GameS2CSprotoType.game_s2c_update_luck_lottery.request request)
    {
        //更新四大状态信息
        end_time = request.end_time;
        curConsumeId = (int) request.consume_item_id;
        curPrice = (int) request.price;
        curAllCoverPrice = (int) request.onekey_price;
        // onekey_status is cast straight to RuYiAllCoveredState, so its values must line up with
        // the enum.
        state = (RuYiAllCoveredState) (int) request.onekey_status;

        //更新奖品列表
        if (request.HasPre_award_list)
        {
            awardsList.Clear();
            // Only the first entry of pre_award_list feeds the prize pool.
            for (var i = 0; i < request.pre_award_list[0].award_list.Count; i++)
            {
                if (request.pre_award_list[0].HasAward_list && request.pre_award_list[0].award_list != null)
                {
                    var infoModel = new ItemInfoModel((int) request.pre_award_list[0].award_list[i].itemid,
                        (int) request.pre_award_list[0].award_list[i].itemcount);
                    awardsList.Add(infoModel);
                }
            }
        }

        //将极品奖励存储
        if (request.HasOnekey_award_list)
        {
            allCoverExtraAwards.Clear();
            for (var i = 0; i < request.onekey_award_list.Count; i++)
            {
                var infoModel = new ItemInfoModel((int) request.onekey_award_list[i].itemid,
                    (int) request.onekey_award_list[i].itemcount);
                allCoverExtraAwards.Add(infoModel);
            }
        }

        // Box i is created or reused through SetService with key i, gets Index i + 1, starts
        // closed and costs the consume item at request.price.
        if (request.HasList_count)
        {
            ruYiItemList.Clear();
            for (var i = 0; i < request.list_count; i++)
            {
                var itemModel = SetService.FindElseCreateRuYiItemModel(i, i);
                itemModel.Index = i + 1;
                itemModel.isCovered = false;
                itemModel.consumeItem = new ItemInfoModel((int)request.consume_item_id, request.price);
                ruYiItemList.Add(itemModel);
                itemModel.NotifyDatumChange();
            }
        }

        //更新状态信息
        if (request.HasGet_award_list)
        {
            // Runs after any rebuild, so pos refers to the current boxes, and without list_count
            // it applies to the existing ones. pos is 1-based, e.g. pos 3 opens ruYiItemList[2],
            // and only the first award of each entry is kept.
            for (var i = 0; i < request.get_award_list.Count; i++)
            {
                var itemModel = ruYiItemList[(int) request.get_award_list[i].pos - 1];
                itemModel.isCovered = true;
                itemModel.awardItem = new ItemInfoModel((int) request.get_award_list[i].award_list[0].itemid,
                    (int) request.get_award_list[i].award_list[0].itemcount);
                itemModel.NotifyDatumChange();
            }
        }

        NotifyDatumChange();
    }
}

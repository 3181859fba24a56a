/*
 * Represents one carry slot: the item it needs and how many, its state, help timing, lock flag,
 * and its fill and addition reward lists. SetData copies a server goods record into it. SetType
 * assigns the slot id and derives the slot's type and lock. The Request methods send fill,
 * buy-and-fill and help requests for the slot owner named in belong_Player_Uid; successful fills
 * notify selfGangCarry so its views refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
/// <summary>
///  帮会商路位置信息
/// </summary>
[InstModel("conf_cli_carry_server_goods",typeof(int ))]
public class GangCarryServergoodsModel :ModelBase
{

    public bool isSelf = true;
    public ItemModelBase itemModel;

    #region  填充
    //所需商品的个数
    public int consumCount;
    #endregion
    public long  help_vaild_time;
    public long last_help_time;
    public bool is_can_help;
    /// <summary>
    /// Adds the help cooldown from Formula to the remaining time of last_help_time. For example, a
    /// remaining time of -100 with a cooldown of 300 gives 200, which is above 0, so the cooldown
    /// is still running.
    /// </summary>
    public bool isDownTimeing
    {
        get
        {
            return TimerService.GetRemaintimeByValidtime(last_help_time) + Formula.FMA_LEAGUE_CARRY_HELP_CD_SEC > 0;
        }
    }
    /// <summary>
    /// Only the first fill reward is checked. The slot counts as special when that reward's count
    /// reaches FMA_GangCarrySpecialAwardCount.
    /// </summary>
    public bool isSpecailAward
    {
        get
        {
            if (fillAwardList != null && fillAwardList.Count > 0 && fillAwardList[0].itemCount  >=Formula.FMA_GangCarrySpecialAwardCount)
            {
                return true;
            }
            return false;
        }
    }

    public CarryState state;
    public CarryType myType;
    //填充奖励
    public List<ItemInfoModel> fillAwardList;
    //额外奖励
    public List<ItemInfoModel> AdditionAwardList;
    public bool isLock;
    /// <summary>
    /// Raw status from the server; state holds the same value cast to CarryState.
    /// </summary>
    private int status;

    public int dl_count;
    public string belong_Player_Uid;

    void Awake()
    {
        // The reward lists start empty here, and SetData adds to them.
        fillAwardList = new List<ItemInfoModel>();
        AdditionAwardList = new List<ItemInfoModel>();
    }
    //接收单个储存更新
    public void SetData(GameSprotoType.carry_goods data)
    {
        itemModel = ItemService.FindElseCreateItemCfg((int)data.itemid);
        consumCount = (int)data.itemcount;
        status = (int)data.status;

        state = (CarryState)status;

        help_vaild_time = data.help_vaild_time;

        last_help_time = data.last_help_time;
        is_can_help = data.is_can_help;
        // Each reward list is cleared and rebuilt only when the message carries it; otherwise the
        // previous list is kept.
        if (data.HasFill_award_list)
        {
            if (fillAwardList != null && fillAwardList.Count > 0)
            {
                fillAwardList.Clear();
            }
            var fillAwardLists =data.fill_award_list;
            for (int i = 0, imax = fillAwardLists.Count; i < imax; i++)
            {
                var fillAward = fillAwardLists[i];
                fillAwardList.Add(new ItemInfoModel((int)fillAward.itemid, (long)(int)fillAward.itemcount, (itemBindType)(int)fillAward.bind));
            }
        }
        if (data.HasAddition_award_list)
        {
            if (AdditionAwardList != null && AdditionAwardList.Count > 0)
            {
                AdditionAwardList.Clear();
            }
            var additionAwardList = data.addition_award_list;
            for (int i = 0, imax = additionAwardList.Count; i < imax; i++)
            {
                var additionAward = additionAwardList[i];
                AdditionAwardList.Add(new ItemInfoModel((int)additionAward.itemid, (long)(int)additionAward.itemcount, (itemBindType)(int)additionAward.bind));
            }
        }

        NotifyDatumChange();

    }

    /// <summary>
    /// The id becomes memId. Ids 7 and 8 set the special middle and senior types, and any other id
    /// leaves myType as it was. Slot 7 stays locked while dl_count is below FMA_CARRY_DL_COUNT_7,
    /// slot 8 likewise with FMA_CARRY_DL_COUNT_8, and every other type is unlocked.
    /// </summary>
    public void SetType(int myMemId)
    {
        memId = myMemId;
        if (memId > 0)
        {
            if (memId == 7)
            {
                myType = CarryType.SpecailMiddle;
            }
            if (memId ==8)
            {
                myType = CarryType.SpecialSenior;
            }
        }

        switch (myType)
        {
            case CarryType.SpecailMiddle:
                isLock = dl_count < Formula.FMA_CARRY_DL_COUNT_7;
                break;
            case CarryType.SpecialSenior:
                isLock = dl_count < Formula.FMA_CARRY_DL_COUNT_8;
                break;
            default:
                isLock = false;
                break;
        }
    }
    /// <summary>
    /// 是否达到最小完成数
    /// </summary>
    /// <returns></returns>
    public bool IsMeetFillNumber()
    {
        if (itemModel != null)
        {
            // Counts the needed item in the package across all bind types. The slot qualifies when
            // that count covers consumCount and the slot is not already Filled; for example, 5
            // held for 4 needed on an open slot gives true.
            long count = PackageService.GetItemCountById(itemModel.cfgId, itemBindType.all, false);
            return count >= consumCount && state != CarryState.Filled ? true : false;
        }
        return false;
    }

    /// <summary>
    /// 请求帮助
    /// </summary>
    public void RequestHelp()
    {
        // The chat message below is sent right away, without waiting for this help response. The
        // popup only appears when the response arrives.
        GameFacade.QuestCarryGoodsHelp(memId, (rsp) =>
        {
            UIDefWinService.ShowPopHintByTextId(360047);
        });
        
        // The chat message needs both text entries; if either is missing, only the server request
        // is sent. itemModel must be set, because its cfgId is read for the item link.
        TextModel first = SysDefService.GetTMById(360050);
        TextModel sec =SysDefService.GetTMById (360055);
        int cfg =9320000;
        string itemUrl = UtilityService.Fmt.ItemTipsUrl(itemModel.cfgId);

        if (first != null && sec != null)
        {
            string sendstr = first.GetFinalText(new List<object>(){itemUrl, consumCount});
            // Builds a gang chat command from the fixed cfg value, the owner's uid, this slot id,
            // the first text (filled with the item link and needed count) and the second text.
            string temp = UtilityService.Fmt.GangCarryHelpCmd(cfg, belong_Player_Uid, memId, sendstr, sec.GetFinalText());
            ChatService.SendMessageToServ(temp, Singleton<UIDefCfg>.instance.chatGangChannelId,null,0 ,null);     
            Debug.Log(temp);
        }
    }
    /// <summary>
    /// 请求填充
    /// </summary>
    public void RequestToFilled()
    {
        // Fills with the first matching package item of any bind type. If there is none, hint
        // 360051 is shown and no request is sent.
        var itemlist = (Singleton<PackageService>.instance).GetNormalPackageItemsByIdNType(itemBindType.all, itemModel.cfgId);
        if (itemlist != null && itemlist.Count > 0)
        {
            GameFacade.QuestCarryFillGoods(belong_Player_Uid, memId, itemlist[0].uid, (rsp) =>
            {
                game_c2s_carry_fill_goods.response way = (game_c2s_carry_fill_goods.response)rsp;
                // The success hint and refresh also require that this slot has not moved to Close
                // by the time the response arrives.
                if (way.errno == 0 && state != CarryState.Close)
                {
                    UIDefWinService.ShowPopHintByTextId(360048);
                    GangCarryService.selfGangCarry.NotifyDatumChange();
                }
            });
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(360051);
        }     
    }
    /// <summary>
    /// 请求购买并且填充
    /// </summary>
    public void RequestBuyAnFilled()
    {
        // Buy-and-fill needs no item in the package. Only errno 0 triggers the hint and the
        // refresh of selfGangCarry, even when the slot belongs to another player.
        GameFacade.QuestBuyAndFilledGoods(belong_Player_Uid, memId,(rsp) =>
        {
            game_c2s_carry_buy_fill_goods.response way = (game_c2s_carry_buy_fill_goods.response)rsp;
            if (way.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(360049);
                GangCarryService.selfGangCarry.NotifyDatumChange();
            }
        });
    }
	 
}

/*
 * Singleton service that owns two carry models: selfGangCarry for the local player and
 * otherGangCarry for the other player most recently loaded. onUpdatedCfgLoaded creates both models
 * and fills the extra-award set. RequestCarryInfo asks the server for a player's carry and routes
 * the reply by role uid, while server pushes update single slots and extra-award counts. The
 * static helpers answer questions about the local player's slots and package items.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
using GameS2CSprotoType;
using Sproto;

public class GangCarryService: Singleton<GangCarryService>, IServiceUpdatedCfg, IService
{
    public static GangCarryGoodsModel selfGangCarry;
    public static GangCarryGoodsModel otherGangCarry;

    public static TaskModel currTask
    {
        get
        {
            // Returns the first task with event type 31, or null if there is none.
            var tasks = TaskService.GetTaskByEventType(new List<int>() { 31 });
            if (tasks != null && tasks.Count > 0)
            {
                return tasks[0];
            }
            return null;
        }
    }

    public void onUpdatedCfgLoaded()
    {
        // Both models are recreated on every call and filled from goods row 1; they differ only in
        // isSelf.
        selfGangCarry = SetService.CreateGlobalModel<GangCarryGoodsModel>();
        CfgService.FillGangCarryGoodsModel(selfGangCarry, 1);
        selfGangCarry.isSelf = true;
        otherGangCarry = SetService.CreateGlobalModel<GangCarryGoodsModel>();
        CfgService.FillGangCarryGoodsModel(otherGangCarry, 1);
        otherGangCarry.isSelf = false;
        SetService.FillAllGangCarryExtraAwardsModel(SetService.gGangCarryExtraAwardsModelSet);
    }
    private void onReturnToLogin()
    {
    }

    void Awake()
    {
        // Push handlers are attached in Awake and detached in OnDestroy.
        EventService.GSPushEvents.OnUpdateCarryGoods += UpdateSingleCarryGoods;
        EventService.GSPushEvents.OnUpdateCarryAward += UpdateExtraAwardsCount;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateCarryGoods -= UpdateSingleCarryGoods;
        EventService.GSPushEvents.OnUpdateCarryAward -= UpdateExtraAwardsCount;
    }

    public static void RequestCarryInfo (string roleUid,int select_pos =0)
    {
        GameFacade.QuestCarryList(roleUid, select_pos, 
        rsp =>
        {
            var model = (game_c2s_carry_info.response)rsp;
            // The reply is applied only when errno is present and 0 and carry_info is present. The
            // local player's uid goes to selfGangCarry and any other uid overwrites
            // otherGangCarry. select_pos goes to the server and is stored as selChoosedPos.
            if (model.HasErrno && model.errno == 0 && model.HasCarry_info && model.carry_info!=null)
            {
                if (model.carry_info.role_uid == ZoneObjectService.selfUid)
                {
                    selfGangCarry.CashServeData(model,select_pos);
                }
                else
                {
                    otherGangCarry.CashServeData(model, select_pos);
                }
            }
        });
    }

	public void UpdateSingleCarryGoods(game_s2c_update_carry_goods.request data)
	{
        GangCarryGoodsModel rec = null;
        if (data.role_uid == ZoneObjectService.selfUid)
        {
            rec = selfGangCarry;
        }
        else
        {
            rec = otherGangCarry;
        }
        
		// Slots are matched by memId, which CashServeData numbers from 1, so pos is 1-based here;
		// unknown positions are ignored.
		GangCarryServergoodsModel model = rec.servergoodsSet.FindModel (x => x.memId == data.pos);
		if (model != null)
		{
            model.SetData(data.goods);
            // SetData has already notified the slot; the owner model notifies only when the slot
            // is now Filled, so filled counts refresh.
            if (model.state == CarryState.Filled)
            {
                rec.NotifyDatumChange();
            }
		}
	}

    public void UpdateExtraAwardsCount(game_s2c_update_carry_award.request data)
    {
        if (data != null && data.HasList && data.list != null && data.list.Count > 0)
        {
            var all = GetAllExtraAward();
            if (all != null && all.Count > 0)
            {
                // Each extra-award row takes the count of the first award item in the pushed entry
                // with the same goods_count. Rows with no matching entry keep their previous
                // awardCount.
                for (int i = 0; i < all.Count; i++)
                {
                    if (data.list.Find(x => x.goods_count == all[i].goods_count) != null)
                    {
                        all[i].awardCount = (int)data.list.Find(x => x.goods_count == all[i].goods_count).award_list[0].itemcount;
                    }
                }
            }
        }
    }

    public static List<GangCarryExtraAwardsModel> GetAllExtraAward()
    {
        List<GangCarryExtraAwardsModel> model = SetService.gGangCarryExtraAwardsModelSet.GetAllModels();
        return model;
    }

    public static GangCarryGoodsModel GetMyGoodsCfgData()
    {
        // Returns selfGangCarry as is, so the result is null before onUpdatedCfgLoaded has run.
        var data = selfGangCarry;
        if (data != null)
        {
            return data;
        }
        return null;
    }
    /// <summary>
    /// 得到申请帮助所需的道具个数
    /// </summary>
    /// <returns></returns>
    public static int GetApplyHelpItemCount()
    {
        // Counts the apply-help item across all bind types and narrows the result to int.
        return (int)PackageService.GetItemCountById(Formula.FMA_CARRY_HELP_ITEMID, itemBindType.all, false);
    }
    /// <summary>
    /// 得到帮助他人所需的道具个数
    /// </summary>
    /// <returns></returns>
    public static int GetHelpOthersItemCount()
    {
        // Counts the help-others item across all bind types and narrows the result to int.
        return (int)PackageService.GetItemCountById(Formula.FMA_CARRY_HELPOR_ITEMID, itemBindType.all, false);
    }

  /// <summary>
  /// 是否二次弹框提示
  /// </summary>
  public static bool ShowTwiceTipsWhenClickFinishedBtn()
  {
      GangCarryGoodsModel model = selfGangCarry;
      var unlockModels = model.servergoodsSet.FindAllModel(x => x.isLock != true);
      // The filled count includes locked slots, while the other count covers only unlocked ones.
      var fillUnlockModels = model.servergoodsSet.FindAllModel(x => x.state == CarryState.Filled);

      // For example, with 5 unlocked slots, 3 filled gives true, while 5 filled or 2 filled gives
      // false.
      if (fillUnlockModels.Count< unlockModels.Count && fillUnlockModels.Count>=3)
      {
          return true ;
      }
      return false;
  }

    /// <summary>
    /// 得到己方已经装满的商品个数
    /// </summary>
    public static int GetFilledGoodsCount()
    {
        return selfGangCarry .GetFilledGoodsCount ();
    }

    public static int GetOthersGoodsCount()
    {
        // Counts filled slots of whichever other player was last loaded by RequestCarryInfo or
        // updated by a push.
        return otherGangCarry .GetFilledGoodsCount ();
    }

}

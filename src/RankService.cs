/*
 * Singleton holding the rank menu set. After config load it links each menu to the menu whose
 * classify matches its parentClassify, and it provides lookups for main and second-level menus.
 * Rank requests go through GameFacade, and RankMenuModel reports results through the static
 * OnGetRequestRankDataEvt.
 */
using System.Collections.Generic;
using GameSprotoType;
using Sproto;
using UnityEngine;

public class RankService : Singleton<RankService>, IServiceUpdatedCfg
{

    //单页最大排行榜数目
public static int maxDetailItems_PerPage = 9;

    public static RankMenuModelSet myMenuSet { get { return SetService.gRankMenuModelSet; } }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllRankMenuModel(myMenuSet);
        for (int i = 0, count = myMenuSet.count; i < count; i++)
        {
            //二级菜单
            var currentModel = myMenuSet.GetModelAt(i);
            // Menus with no matching parent stay unlinked; a matching parent also records the
            // child.
            RankMenuModel parent = myMenuSet.FindModel(x => x.classify == currentModel.parentClassify);
            if (parent != null)
            {
                currentModel.SetParentMenu(parent);
                parent.AddChildrenMenu(currentModel);
            }
        }
    }

    public static System.Action<int, int> OnGetRequestRankDataEvt;

    public static void RequestRankList(int type, int subType, int begin_id, RequestResponseHandler rsp = null)
    {
        GameFacade.QuestRankList(type, subType, begin_id, rsp);
    }

    #region menu
    public List<RankMenuModel> GetMainMenuModels()
    {
        return myMenuSet.FindAllModel(x => x.isMainMenu);
    }

    public List<RankMenuModel> GetSecondMenuModels(GameMenuItem menu)
    {
        // Second-level menus are matched to their parent by Equals on parentMenu.
        return myMenuSet.FindAllModel(x => !x.isMainMenu && x.parentMenu.Equals(menu));
    }

    public RankMenuModel GetSecondMenuModel(int classify_out)
    {
        return myMenuSet.FindModel(x => !x.isMainMenu && x.classify == classify_out);
    }

    public List<RankDetailModel> GetRankInfoClassifyModel(int MenuClassify, int infoClassify)
    {
        RankMenuModel menu = GetSecondMenuModel(MenuClassify);
        if (menu != null)
        {
            return menu.GetDetailsByChildClassify(infoClassify);
        }
        return null;
    }
    #endregion

    //埋点 tip
    public int CheckTipsType(int belong_type)
    {
        // Returns 0 when no second-level menu has this classify, otherwise Gang or Player
        // depending on isGang.
        RankMenuModel menu = GetSecondMenuModel(belong_type);
        if (menu == null)
        {
            Debug.Log(belong_type);
            return 0;
        }
        return menu.isGang ? (int)ShowTipType.Gang : (int)ShowTipType.Player;
    }


    //清理数据
    public void ClearAllRankDetailsData()
    {
        // Clears stored and player rows of every second-level menu; onReturnToLogin runs this.
        List<RankMenuModel> list = myMenuSet.FindAllModel(x => !x.isMainMenu);
        if (list != null)
        {
            for (int i = 0, count = list.Count; i < count; i++)
            {
                list[i].ClearMyData();
            }
        }
    }

    private void onReturnToLogin()
    {
        ClearAllRankDetailsData();
    }

    public static void ClearUnvalidRef()
    {
        // Drops subscribers left without a target through DelegateHelper.ClearNullTarget.
        OnGetRequestRankDataEvt = DelegateHelper.ClearNullTarget(OnGetRequestRankDataEvt);
    }
}

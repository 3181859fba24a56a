/*
 * Keeps the strengthen guide data: a global score entry, score entries for each category and
 * lookups into the power, quality and soul config sets. Awake creates the global entry and
 * subscribes to level, score, pet and award events. A level change refreshes each type entry's
 * current item, and a score change requests the server score list again. onUpdatedCfgLoaded
 * refills every config set and rebuilds the menu trees. Award pushes track the highest claimed
 * award index and load the power threshold and items of the next award.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;

public class StrengthenService : Singleton<StrengthenService>, IServiceUpdatedCfg
{
    public static long totalScore { get; private set; }
	public static bool isGetDailyAward;
	public List<ItemInfoModel> awardList;
    /// <summary>
    /// Created in Awake with cfgId 0; the score list reply writes the total into it.
    /// </summary>
    public static StrengthenTypeModel globalScore = null;
	public static int nextNeedPower;
	/// <summary>
	/// Highest award index the server has reported; onReturnToLogin resets it to 0.
	/// </summary>
	public static int nextIndex;

    void Awake()
    {
        globalScore = SetService.CreateGlobalModel<StrengthenTypeModel>();
        globalScore.cfgId = 0;

        ZoneObjectService.OnSelfLvChangeEvt += onPlayerLevelChanged;
        ZoneObjectService.OnSelfScoreChangeEvt += onPlayerScoreChanged;
        PetService.OnFightingPetChangeEvts += onPlayerScoreChanged;
		EventService.GSPushEvents.OnUpdateStrongerAwardData += UpdateStrongAward;

    }

    void OnDestroy()
    {
		EventService.GSPushEvents.OnUpdateStrongerAwardData -= UpdateStrongAward;
        PetService.OnFightingPetChangeEvts -= onPlayerScoreChanged;
    }

    private void onPlayerLevelChanged()
    {
        // count is read once, so models added during the loop are not visited.
        for (int i = 0, count = SetService.gStrengthenTypeModelSet.count; i < count; i++)
        {
            StrengthenTypeModel model = SetService.gStrengthenTypeModelSet.GetModelAt(i);
            model.UpdateCurrItem();
        }
        SetService.gStrengthenTypeModelSet.NotifyDataChange();
    }
    private void onPlayerScoreChanged()
    {
        // Sets a local total first; the server reply later overwrites it with the sum from its
        // list.
        globalScore.SetScore(ZoneObjectService.selfTotalScoreWithPet);
        UpdatePlayerScore();
    }
    private void onMainRoleCreated()
    {
        onPlayerLevelChanged();
        UpdatePlayerScore();
    }
    private void onReturnToLogin()
    {
		nextIndex = 0;
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllPowerRatingModel(SetService.gPowerRatingModelSet);
        SetService.FillAllPowerScoreModel(SetService.gPowerScoreModelSet);
        SetService.FillAllEquipQualityModel(SetService.gEquipQualityModelSet);
        SetService.FillAllEquipSoulModel(SetService.gEquipSoulModelSet);
        SetService.FillAllPowerAwardModel(SetService.gPowerAwardModelSet);
        SetService.FillAllStrengthenTypeModel(SetService.gStrengthenTypeModelSet);
        SetService.FillAllPromoteItemCfg(SetService.gPromoteItemCfgSet);
        SetService.FillAllStrengthenMenuModel(SetService.gStrengthenMenuModelSet);
        // UpdateTree runs on each menu only after the whole menu set has been filled.
        for (int i = 0, count = SetService.gStrengthenMenuModelSet.count; i < count; i++)
        {
            SetService.gStrengthenMenuModelSet.GetModelAt(i).UpdateTree();
        }
    }

    private static void UpdatePlayerScore()
    {
        // Asynchronous: scores change only when the reply arrives, and each call sends a new
        // request.
        GameFacade.QuestStrongerList((Sproto.SprotoTypeBase rsp) => {
            GameSprotoType.game_c2s_stronger_list.response r = (GameSprotoType.game_c2s_stronger_list.response)rsp;
            if (r != null && r.HasList)
            {
                // The global score is the sum of list entries 0 and 5.
                globalScore.SetScore(r.list[0] + r.list[5]);
                
                List<StrengthenTypeModel> list = SetService.gStrengthenTypeModelSet.FindAllModel(x=>x.level <= ZoneObjectService.selfLevel && x.is_in_choose_win > 0);
                for (int i=0;i<list.Count;i++)
                {
                    // classify_type holds one-based indexes, so "2,4" sums list[1] and list[3];
                    // only the first two are used.
                    string[] type = list[i].classify_type.Split(',');
                    if (type != null)
                    {
                        if (type.Length > 1)
                        {
                            list[i].SetScore(r.list[CustConvert.CastTo<int>(type[0])-1]+r.list[CustConvert.CastTo<int>(type[1])-1]);
                        }
                        else
                        {
                            list[i].SetScore(r.list[CustConvert.CastTo<int>(type[0]) - 1]);
                        }
                    }
                }
                SetService.gStrengthenTypeModelSet.NotifyDataChange();

               
            }
        });
    }

    public static PowerRatingModel GetPowerRating(int level, int classify)
    {
        return SetService.gPowerRatingModelSet.FindModel( x => x.level == level && x.classify == classify );
    }

    public static PowerScoreModel GetPoserScore(int classify, float rate, int type)
    {
        // Rows are filtered by their classify against type and sorted by rate, and the highest
        // rate strictly below the given rate wins. With rates 0, 50 and 80, a rate of 60 returns
        // 50, and a rate of 0 or less returns the lowest row. Returns null when no rows match.
        List<PowerScoreModel> list = SetService.gPowerScoreModelSet.FindAllModel( x => x.classify == type );
        if( list.Count == 0 )
        {
            return null;
        }
        list.Sort( ( lh, rh ) => {
            return lh.rate.CompareTo( rh.rate );
        } );
        for( int i = list.Count - 1; i >= 0; i-- )
        {
            if( rate > list[i].rate ) return list[i];
        }
        return list[0];
    }

    public static List<StrengthenMenuModel> GetMenuRoot(int level)
    {
       // Root menus have no parent, and their range includes lvlMin and excludes lvlMax.
       return SetService.gStrengthenMenuModelSet.FindAllModel(x=>x.parentMenu == null && x.lvlMin<=level && level< x.lvlMax);
    }

    public static List<StrengthenTypeModel> GetAllStrengthens(int level)
    {
        // Starts a score refresh before returning, so the returned entries may not carry the new
        // scores yet.
        UpdatePlayerScore();
		return SetService.gStrengthenTypeModelSet.FindAllModel(x=>x.level<= level && x.cfgId > 0 && x.is_in_choose_win > 0);        
    }
    public static List<PromoteItemModel> GetPromoteItems( int classify, int level )
    {
        List<PromoteItemCfg> cfgs = SetService.gPromoteItemCfgSet.FindAllModel(x=>x.classify == classify && x.lvlMin<=level && level< x.lvlMax);
        // SaveBakeData and OnDataSaved wrap the find-or-create calls, which use the config id
        // string as the key.
        SetService.gPromoteItemModelSet.SaveBakeData();
        for( int i = 0, icount = cfgs.Count; i < icount; i++ )
        {
            PromoteItemCfg cfg = cfgs[i];
            PromoteItemModel model = SetService.FindElseCreatePromoteItemModel(cfg.cfgId.ToString(),cfg.cfgId);
            model.cfg = cfg;
        }
        SetService.gPromoteItemModelSet.OnDataSaved();
        return SetService.gPromoteItemModelSet.GetAllModels();
    }
    public static EquipQualityModel GetEquipQuality( int posId,int carrer, int level )
    {
        // Career is tested as bit career - 1 in the row's carrer_id mask, and the level range
        // includes both ends.
        EquipQualityModel model = SetService.gEquipQualityModelSet.FindModel(x=>(x.Pos_id == posId && x.min_level <= level && x.max_level >= level && LayerBase<CommonLayerStruct>.LayerInMask(carrer - 1, x.carrer_id) ));
        if( model != null )
        {
            return model;
        }
        return null;
    }
    public static EquipSoulModel GetEquipSoul( int posId, int carrer, int level )
    {
        EquipSoulModel model = SetService.gEquipSoulModelSet.FindModel(x=>(x.Pos_id == posId && x.min_level <= level && x.max_level >= level && LayerBase<CommonLayerStruct>.LayerInMask(carrer - 1, x.carrer_id) ));
        if( model != null )
        {
            return model;
        }
        return null;
    }
	/// <summary>
	/// Raises nextIndex to the largest reported index and never lowers it. It then reads the power
	/// and award items of row nextIndex + 1, and the power defaults to 0 when that row is missing.
	/// </summary>
	void UpdateStrongAward(GameS2CSprotoType.game_s2c_update_stronger_award_data.request model)
	{
		if (model != null) {
			isGetDailyAward = model.day_award;
			for (int i = 0; i < model.award_list.Count; i++) {
				if (model.award_list [i] > nextIndex) {
					nextIndex = (int)model.award_list [i];
				}
			}
			nextNeedPower =  CfgService.gPowerAwardModelCSVCfgLoader.GetpowerById(nextIndex + 1 , 0);
			string awardListStr = CfgService.gPowerAwardModelCSVCfgLoader.GetawardListById(nextIndex + 1);
			MathHelper.ParseItemStr(awardListStr,out awardList);
			globalScore.NotifyDatumChange ();
		}
	}
}

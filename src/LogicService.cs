/*
 * Turns the game server's player snapshot into client state. Awake subscribes to the select-role
 * and first-fight-data responses and to item update pushes. A valid response stores the role uid
 * and starts FillPlayerSelfCo: it begins loading, broadcasts the selected role, and pushes each
 * present part of the snapshot into its service. It then asks to enter the game world. On entering
 * the game, onEnterGame opens a set of windows and requests data the snapshot leaves out: paged
 * packages, delayed player data and mail, followed, spaced out, by friends, recent chats and the
 * battle list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
using Sproto;
using GameS2CSprotoType;
public class LogicService : Singleton<LogicService>
{
    public static bool isReconnect = false;
    public string SelfGuid { get; private set; }
    void Awake()
    {
        EventService.GSResponseEvents.OnSelectRoleResponseEvt += DistributePlayData;
        EventService.GSResponseEvents.OnFirstFightDataResponseEvt += DistributeFirstPlayerData;
        EventService.GSPushEvents.OnUpdateItem += DistributeUpdateItems;
    }

    void Destory()
    {
        EventService.GSResponseEvents.OnSelectRoleResponseEvt -= DistributePlayData;
        EventService.GSResponseEvents.OnFirstFightDataResponseEvt -= DistributeFirstPlayerData;
        EventService.GSPushEvents.OnUpdateItem -= DistributeUpdateItems;
    }
     
    /// <summary>
    /// Responses with a nonzero errno or no player are ignored; show_map_id chooses the map shown
    /// by the transition window.
    /// </summary>
    void DistributePlayData(game_c2s_select_role.response resp)
    {
        if (resp.errno != 0)
            return;
        if (resp.HasPlayer == false)
            return;
        SelfGuid = resp.player.role_uid;
        player player = resp.player;
        StartCoroutine(FillPlayerSelfCo(player, (int)resp.show_map_id));
    }

    /// <summary>
    /// Passes map id 0, so the transition window receives no map model.
    /// </summary>
    void DistributeFirstPlayerData(game_c2s_first_fight_data.response resp)
    {
        if (resp.errno != 0)
            return;
        if (!resp.HasGuid_player)
            return;
        SelfGuid = resp.guid_player.role_uid;
        player player = resp.guid_player;
        StartCoroutine(FillPlayerSelfCo(player, 0));
    }

    /// <summary>
    /// On reconnect the map transition window is skipped. Each step waits one frame, and exceptions
    /// are logged rather than rethrown, so QuestEnterGameWorld is still requested when filling
    /// fails.
    /// </summary>
    IEnumerator FillPlayerSelfCo(player player, int mapId)
    {
        LoadingService.BeginLoading();
        if (!isReconnect)
        {
            MapModelBase mm = mapId > 0 ? Singleton<MapService>.instance.GetMap(mapId) : null;
            UIDefWinService.OpenMapTransWin(mm, (int)player.basic.level);
        }
        yield return null;
        try
        {
            App.BroadcastSelectedRole();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        yield return null;
        try
        {
            FillPlayerSelf(player);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

        GameFacade.QuestEnterGameWorld();
  
    }

    /// <summary>
    /// Most sections run only when the snapshot flags the matching field as present. The self
    /// object, special and mission packages, equipment and the pet formation sets are always set.
    /// </summary>
    void FillPlayerSelf(player player)
    {
        //玩家数据
        ZoneObjectService.SetSelfObject(player);
        //技能数据
        int playerCareer = 0;
        // Career defaults to 0 when basic data or its career is absent; skills for that career
        // load before the snapshot's skill box is applied.
        if (player.HasBasic && player.basic.HasPlayer_career)
            playerCareer = (int)player.basic.player_career;
        SkillService.LoadSkillsByCareer(playerCareer);

        if (player.HasSkill_box)
            Singleton<SkillService>.instance.SetSkills(player.skill_box, isReconnect);

        if (player.HasPassive_skill_box)
            Singleton<SkillService>.instance.SetPassiveSkills(player.passive_skill_box);

        // Package types 2 and 6 come with the snapshot; types 1 and 3 are requested later by
        // RequestDelayData.
        Singleton<PackageService>.instance.SetPackageData(player.special_package, 2);
        Singleton<PackageService>.instance.SetPackageData(player.mission_package, 6);
        //石洞数据
        if (SetService.gStoneHoleModelSet == null || SetService.gStoneHoleModelSet.count <= 0)
        {
            // Stone hole sets are filled only while the shared set is null or empty, so later role
            // selections reuse them.
            SetService.FillAllStoneHoleModel(SetService.gStoneHoleModelSet);
            SetService.FillAllStoneHoleModel(EquipmentService.otherStoneHoleSet);
        }
        //装备栏数据
        Singleton<EquipmentService>.instance.SetEquipData(player.equip);
        //任务数据
        if (player.HasTask)
        {
            Singleton<TaskService>.instance.SetTaskData(player.task.task_box);
            TargetService.SetByPlayerData();
            // player.extra is read here only when HasExtra is set.
            if (player.HasExtra && player.extra.HasCur_title)
                Singleton<TitleService>.instance.OnSetPlayerTitle((int)player.extra.cur_title);
        }
        //玩家数据
        if(player.HasClient_data)
        {
            Singleton<ClientDataService>.instance.ParseData(player.client_data);
            SkillService.SetSkillHandUp(Singleton<ClientDataService>.instance.GetData(PlayerClientDataType.AutoHandupSkill));
			PackageService.SetAutoDecomposeData (Singleton<ClientDataService>.instance.GetData (PlayerClientDataType.AutoDecomposeEquip));
        }
        //玩家活动数据
        if (player.HasActivity)
        {
            Singleton<ActivityService>.instance.SetByNetData(player.activity);
            Singleton<BattleFieldService>.instance.UpdatePvpData(player.activity);
        }
        //技能组
        if (player.HasSkill_fit)
        {
            Singleton<SkillService>.instance.SetSkillFits(player.skill_fit.ConvertAll((x) => { return (int)x; }));
            SkillService.UpdateRoleSkill();
        }
        //宠物链
        if (player.HasPet_data)
            Singleton<PetService>.instance.InitPetData(player.pet_data);
        //帮派数据
        if (player.HasLeague_data)
            Singleton<GangService>.instance.PlayerLeagueData(player.league_data);
        //成就数据
        if(player.HasAchieve)
            Singleton<AchievementService>.instance.SetByNetData(player.achieve);
        //PK模式
        if(player.HasExtra && player.extra.HasPk_mode && player.extra.HasProtect_mask)
        {
            // Applied only when pk_mode and protect_mask are both present; relations are refreshed
            // afterwards.
            ZoneObjectService.pkModel.SetPKMode((int)player.extra.pk_mode, (int)player.extra.protect_mask);
            ZoneObjectService.UpdateRelation(null);
        }
        //宠物队形
        SetService.FillAllPetFormationEyeModel(SetService.gPetFormationEyeModelSet);
        SetService.FillAllPetFormationModel(SetService.gPetFormationModelSet);
    }

    /// <summary>
    /// ItemService splits the push into removed and updated records, which PackageService then
    /// applies.
    /// </summary>
    void DistributeUpdateItems(game_s2c_update_item.request request)
    {
        List<DelItemRec> delItems = new List<DelItemRec>();
        List<UpdateItemRec> updateItems = new List<UpdateItemRec>();
        ItemService.UpdateSelfItems(request, delItems, updateItems);
        Singleton<PackageService>.instance.UpdateItems(delItems, updateItems);
    }

    private void onEnterGame(bool isReconnected)
    {
        UIService.OpenWindow(new Intent(null, 9900017));
        UIService.OpenWindow(new Intent(null, 9900037));
        UIService.OpenWindow(new Intent(null, 9490000));
        UIService.OpenWindow(new Intent(null, 9980022));
        RequestDelayData();
        StartCoroutine(RequestAsyncDelayDataCo());
    }

    private void onNetReconnected()
    {

    }

    //根据类型请求背包详细数据(type:1随身背包, 3临时背包, 2特殊背包, 6任务背包)
    void RequestPackageData(int type, int page)
    {
        // Each successful reply requests the next page until cur_page reaches total_page. With
        // total_page 3, pages 1, 2 and 3 are fetched in turn, each after the previous reply. An
        // error reply ends the chain.
        GameFacade.GetPackageData(type, page, delegate(Sproto.SprotoTypeBase rsp)
            {
                game_c2s_package_data.response response = (game_c2s_package_data.response)rsp;
                if (response.errno == 0)
                {
                    Singleton<PackageService>.instance.SetPackageData(response.package, (int)response.package_type);
                    if (response.cur_page < response.total_page) //如果数据没接收完递归继续接收
                        RequestPackageData((int)response.package_type, (int)response.cur_page + 1);
                }
            }
        );
    }

    void RequestDelayData()
    {
        // Packages 1 and 3 are each cleared just before their first page is requested.
        Singleton<PackageService>.instance.ClearPackageData(1); //请求随身背包前先清除背包数据
        RequestPackageData(1, 1);                               //请求随身背包消息      
        Singleton<PackageService>.instance.ClearPackageData(3); //请求临时背包前先清除背包数据
        RequestPackageData(3, 1);                               //请求临时背包消息
        GameFacade.GetDelayData(delegate(Sproto.SprotoTypeBase resp)                          //请求角色延迟数据消息
            {
                game_c2s_player_dalay_data.response response = (game_c2s_player_dalay_data.response)resp;
                if (response.HasDelay_player)
                {
                    if (response.delay_player.HasBandata)
                    {
                        Singleton<ShopService>.instance.SetByNetParam(response.delay_player.bandata);
                    }
                    if (response.delay_player.HasDefense_skill_fit)
                    {
                        Singleton<SkillService>.instance.SetDefeseSkillFits(response.delay_player.defense_skill_fit.ConvertAll((x) => { return (int)x; }));
                    }
                    if (response.delay_player.HasSpecial_activity && response.delay_player.special_activity.HasTower)
                    {
                        var towerData = response.delay_player.special_activity.tower;
                        // Missing tower fields default to 0.
                        int win_layer = towerData.HasWin_layer ? (int)towerData.win_layer : 0;
                        int swap_count = towerData.HasSwap_count ? (int)towerData.swap_count : 0;
                        TowerService.SetCurrLayer(win_layer, swap_count);
                    }
                    Singleton<ShopService>.instance.UpdateBanInfoC2S(response.delay_player.bandata);
                }
            }
        );
        GameFacade.GetMailList(delegate(Sproto.SprotoTypeBase resp)
        {
            game_c2s_get_mail_list.response response = (game_c2s_get_mail_list.response)resp;
            if (response.HasMail_list)
            {
                Singleton<MailService>.instance.SetMailData(response.mail_list);
            }
        }
        );
    }

    /// <summary>
    /// Requests are spaced 0.1 seconds apart; the recent chat model raises a change once the friend
    /// query for its uids calls back.
    /// </summary>
    IEnumerator RequestAsyncDelayDataCo()
    {
        yield return new WaitForSeconds(0.1f);
        Singleton<FriendService>.instance.GetFriendListToSer();
        yield return new WaitForSeconds(0.1f);
        LatelyChatModel latelyChat = ChatService.privateChatModel;
        Singleton<FriendService>.instance.QueryFriend(latelyChat.privateChatUids, ()=> { latelyChat.NotifyDatumChange(); });
        yield return new WaitForSeconds(0.1f);
        GameFacade.QuestBattleList();
    }
}

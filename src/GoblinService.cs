/*
 * Keeps the client's goblin state in static fields and keeps it in step with the server. Server
 * pushes and the initial data response arrive through handlers registered in Awake. These handlers
 * write into the shared general, travel-time, lot and found-goblin models and into the SetService
 * model sets, then raise change notifications. Static rpc methods send requests through
 * GameFacade, show confirmations or hints, apply successful results locally and pass errno and
 * err_args to an optional handler. Adventure updates drive the travel-started flag and the pending
 * choice adventure that the award and adventure windows read, while onReturnToLogin and resetData
 * clear state between sessions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameS2CSprotoType;
using GameSprotoType;


/// <summary>
/// All goblin data lives in static members, so every caller shares one copy; the singleton instance
/// exists to own the event subscriptions made in Awake and removed in OnDestroy.
/// </summary>
public class GoblinService : Singleton<GoblinService>, IServiceUpdatedCfg, IService
{
    #region 事件相关
    /// <summary>
    /// Subscribes the nine server handlers that feed the static state; OnDestroy removes exactly
    /// the same nine, so any handler added here must also be removed there.
    /// </summary>
    private void Awake()
    {
        EventService.GSPushEvents.OnUpdateGoblin += OnUpdateGoblin;
        EventService.GSPushEvents.OnUpdateGoblinData += OnUpdateGoblinData;
        EventService.GSPushEvents.OnUpdateAdventure += OnUpdateAdventur;
        EventService.GSResponseEvents.OnGetGoblinDataResponseEvt += OnInitPlayerData;
        EventService.GSPushEvents.OnUpdateTravelTime += OnUpdateTravelTime;
        EventService.GSPushEvents.OnTravelOver += OnTravelOver;
        EventService.GSPushEvents.OnGoblinStatus += OnGoblinStatus;
        EventService.GSPushEvents.OnGoblinTimePause += OnGoblinTimePause;
        EventService.GSPushEvents.OnUpdateGoblinLot += OnGoblinFortuneUpdate;
        // Caches the goblin constants when the service wakes; the static methods below read
        // ConstantService.goblinConst directly instead.
        CONST = ConstantService.goblinConst;
    }

    void onEnterGame(bool isReconnected)
    {
        // Asks the server for goblin data on entering the game, including after a reconnect, since
        // isReconnected is not checked.
        GameFacade.GoblinQuestData();
    }

    void Start()
    {
        // Clears rewards, travel time and the travel-started flag, and zeroes the mood, before any
        // server data arrives.
        resetData();
        GenerralInfo.travelMood = 0;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateGoblin -= OnUpdateGoblin;
        EventService.GSPushEvents.OnUpdateGoblinData -= OnUpdateGoblinData;
        EventService.GSPushEvents.OnUpdateAdventure -= OnUpdateAdventur;
        EventService.GSResponseEvents.OnGetGoblinDataResponseEvt -= OnInitPlayerData;
        EventService.GSPushEvents.OnUpdateTravelTime -= OnUpdateTravelTime;
        EventService.GSPushEvents.OnTravelOver -= OnTravelOver;
        EventService.GSPushEvents.OnGoblinStatus -= OnGoblinStatus;
        EventService.GSPushEvents.OnGoblinTimePause -= OnGoblinTimePause;
        EventService.GSPushEvents.OnUpdateGoblinLot -= OnGoblinFortuneUpdate;
    }

    /// <summary>
    /// Rebuilds config-derived data after a config reload: fills the static item and level sets,
    /// creates the global lot model and recollects the level-up item ids.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllGoblinItemStaticModel(mGoblinItemStaticSet);
        SetService.FillAllGoblinLevelModel(SetService.gGoblinLevelModelSet);

        goblinLotInfoModel = SetService.CreateGlobalModel<GoblinLotInfoModel>();

        // Cleared first so a repeated reload does not append the same ids twice.
        goblinLvUpItemIds.Clear();
        PlayerItemModelCSVCfgLoader loader = CfgService.gPlayerItemModelCSVCfgLoader;
        // Finds every item row whose sub_type column equals 19 and maps each row index to its
        // entry id, adding an id only once even if several rows share it.
        List<int> tmpIndexList = loader.sheet.FindAllItemByHeaderIndex<int>(loader.m_sub_type_Idx, 19);
        for (int i = 0; i < tmpIndexList.Count; i++)
        {
            int key = loader.sheet.FindEntryId(tmpIndexList[i]);
            if (!goblinLvUpItemIds.Contains(key))
            {
                goblinLvUpItemIds.Add(key);
            }
        }
    }

    /// <summary>
    /// Resets session state for a return to login: travel flag, rewards and description, the
    /// general, found, lot and travel-time models, the pending adventure, the lot model and the
    /// last adventure guid. The goblin and adventure model sets held by SetService are not touched
    /// here.
    /// </summary>
    void onReturnToLogin()
    {
        mTravelStarted = false;
        mTravelRewards = null;
        mAwardDesc = String.Empty;
        mGenerralInfo = new GoblinGeneralInfoModel();
        mFoundInfo = new GoblinFoundInfoModel();
        mLotInfo = new GoblinLotInfo();
        mTravelTime = new GoblinTravelTime();
        if (null != mTodoAdventure)
        {
            GameObject.Destroy(mTodoAdventure);
            mTodoAdventure = null;
        }

        goblinLotInfoModel = new GoblinLotInfoModel();
        // Cleared so the first adventure update of the next session is not taken as a repeat of
        // the old one and still triggers its effects.
        lastAdventureUid = null;
    }

    #endregion

    #region 服务器数据更新事件
    /// <summary>
    /// Player-wide goblin progress (level, exp, travel goblin guid, mood, status, begin hour),
    /// written by server pushes and the init response.
    /// </summary>
    static GoblinGeneralInfoModel mGenerralInfo = new GoblinGeneralInfoModel();
    public static GoblinGeneralInfoModel GenerralInfo
    {
        get { return mGenerralInfo; }
    }

    private static GoblinFoundInfoModel mFoundInfo = new GoblinFoundInfoModel();
    public static GoblinFoundInfoModel FounInfo
    {
        get { return mFoundInfo; }
    }

    private static GoblinLotInfo mLotInfo = new GoblinLotInfo();
    public static GoblinLotInfo LotInfo
    {
        get { return mLotInfo; }
    }

    /// <summary>
    /// Travel end, next adventure and paused times, stored after dividing the server values by
    /// 1000.
    /// </summary>
    private static GoblinTravelTime mTravelTime = new GoblinTravelTime();
    public static GoblinTravelTime TravelTime
    {
        get { return mTravelTime; }
    }

    /// <summary>
    /// These set properties forward to SetService globals, so data filled there and here is the
    /// same set.
    /// </summary>
    public static GoblinItemStaticModelSet mGoblinItemStaticSet
    {
        get { return SetService.gGoblinItemStaticModelSet; }
    }

    public static GoblinEntityModelSet mGoblinEntitySet
    {
        get { return SetService.gGoblinEntityModelSet; }
    }

    public static GoblinAdventureModelSet mAdventures
    {
        get { return SetService.gGoblinAdventureModelSet; }
    }

    /// <summary>
    /// Looked up by guid on every read; it is null while no goblin is traveling or the guid is not
    /// in the entity set.
    /// </summary>
    public static GoblinEntityModel mTravelingGoblin
    {
        get
        {
            return mGoblinEntitySet.GetModel(GenerralInfo.travelGoblinGuid); 
        }
    }

    public static List<GoblinEntityModel> GetAllGoblinModels
    {
        get { return mGoblinEntitySet.GetAllModels(); }
    }

    public static List<GoblinItemStaticModel> GetAllGoblinStaticModels
    {
        get { return mGoblinItemStaticSet.GetAllModels(); }
    }

    private static bool mTravelStarted = false;
    /// <summary>
    /// Needs both a traveling goblin and the started flag, which turns on with the begin adventure
    /// id and off with the end adventure id, resetData or returning to login.
    /// </summary>
    public static bool IsTravelIng
    {
        get { return null != mTravelingGoblin && mTravelStarted; }
    }

    public static bool IsLackTravelResource
    {
        // True only while a traveling goblin exists and the server's travelStatus equals 1.
        get { return null != mTravelingGoblin && GenerralInfo.travelStatus == 1; }
    }

    public static bool IsHaveNoGoblin
    {
        get { return mGoblinEntitySet.count == 0;}
    }

    /// <summary>
    /// The fresh choice-type adventure waiting for the player, or null; set and cleared in
    /// setAdventureData.
    /// </summary>
    private static GoblinAdventureModel mTodoAdventure;
    public static GoblinAdventureModel TodoAdventure
    {
        get { return mTodoAdventure; }
    }

    /// <summary>
    /// Filled by parsing the travel-over award string; it stays null until the first non-empty
    /// award string arrives.
    /// </summary>
    private static List<ItemInfoModel> mTravelRewards = null;
    public static List<ItemInfoModel> TravelRewards
    {
        get { return mTravelRewards; }
    }

    private static string mAwardDesc = String.Empty;
    public static string AwardDesc
    {
        get { return mAwardDesc; }
    }

    public static bool HasAward
    {
        // Both null and an empty list count as no award, so restAwards clearing the list in place
        // is enough to hide it.
        get { return null != mTravelRewards && mTravelRewards.Count > 0; }
    }


	static GoblinConst CONST;

    public static GoblinLotInfoModel goblinLotInfoModel;

    /// <summary>
    /// Raised after a successful travel begin hour change so listeners can refresh times.
    /// </summary>
    public static System.Action onTravelTimeChangeEvt;

    /// <summary>
    /// Guid of the last adventure handled in setAdventureData; a repeat update for this guid does
    /// not replay effects.
    /// </summary>
    private static string lastAdventureUid;

    #endregion

    #region 本地逻辑(接收事件数据)
    /// <summary>
    /// Builds an "itemid:count:bind" list joined by ";", skipping entries whose itemid is not
    /// positive and using the absolute count. For example, entries (1001, -2), (0, 5) and (1002, 3)
    /// give "1001:2:" and "1002:3:" each followed by its bind value, separated by ";". A null or
    /// empty list yields an empty string.
    /// </summary>
    internal static string AwardList2String(List<reward_item> list)
    {
        string r = string.Empty;
        if(null != list)
        {
            for(int i = 0; i < list.Count; i++)
            {
                if(list[i].itemid > 0)
                {
                    // The separator is added only before the second and later kept entries, so
                    // there is no leading or trailing ";".
                    if(!String.IsNullOrEmpty(r))
                    {
                        r += ";";
                    }
                    r += String.Format("{0}:{1}:{2}", list[i].itemid, Math.Abs(list[i].count), list[i].bind);
                }
            }
        }
        return r;
    }

    /// <summary>
    /// Shows the award window with the mood description and reward items; only an OK result claims
    /// the award through rpcGetAward, which clears the rewards on success.
    /// </summary>
    public static void OpenAwardWnd()
    {
        if(HasAward)
        {
            Intent intent = new Intent(null, ConstantService.goblinConst.GetAwardWndId);
            intent.SetValue("message", AwardDesc);
            intent.SetValue("items", TravelRewards);
            UIService.OpenModalWindowAsync(intent, (wnd) =>
            {
                if(wnd.modelResult == WindowModel.ModalResult.mrOK)
                {
                    rpcGetAward();
                }
            });
        }
    }

    public static void OpenAdventureWnd()
    {
        // Captured in a local so the close callback acts on the adventure that was shown, even if
        // mTodoAdventure changes while the window is open.
        GoblinAdventureModel mGoblinAdventureWnd = TodoAdventure;
        if( null != mGoblinAdventureWnd)
        {
            UIService.OpenModalWindowAsync(new Intent(null, ConstantService.goblinConst.GetAdventureId) { senderDatum = mGoblinAdventureWnd }, (wnd) =>
            {
                mGoblinAdventureWnd.DoSelect(wnd.modelResult);
            });
        }
    }

    /// <summary>
    /// A pending award takes priority; the adventure window opens only when there is nothing to
    /// claim.
    /// </summary>
    public static void OpenAwardOrAdventureWnd()
    {
        if (HasAward)
        {
            OpenAwardWnd();
        }
        else
        {
            OpenAdventureWnd();
        }
    }

    private static void travleGoblin(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        
    }

    #endregion

    #region 处理客户端逻辑(发送请求)

    /// <summary>
    /// Sends the travel request for item; a null item does nothing and the handler is never called.
    /// </summary>
    internal static void rpcSetTravelGoblin(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        if (null != item)
        {
            // Switching while another goblin is traveling first shows text 430183 with the
            // current, new and current names. The request is sent only from the delegate handed to
            // ShowMessage.
            if (IsTravelIng && mTravelingGoblin != item)
            {
                string newGoblinName = UtilityService.Fmt.ItemNameByQuality(item);
                string travelGoblinName = UtilityService.Fmt.ItemNameByQuality(mTravelingGoblin);
                UIDefWinService.ShowMessage(SysDefService.GetTextStrById(430183, new List<object>() { travelGoblinName, newGoblinName, travelGoblinName }), delegate()
                {
                    GameFacade.GoblinTravel(item.uid, delegate(Sproto.SprotoTypeBase rsp)
                    {
                        var response = rsp as game_c2s_goblin_travel.response;
                        // The success hint names the new goblin in brackets; the handler is called
                        // with the errno whether or not the request succeeded.
                        if (response.errno == GameErrorCode.SUCCESS)
                        {
                            UIDefWinService.ShowPopHintByTextId(430138
                                , new List<object>() { UtilityService.Fmt.ItemNameByQuality(item, false, "[", "]") });
                        }

                        if (null != handler)
                        {
                            handler((int)response.errno, response.err_args);
                        }
                    });
                });
            }
            else
            {
                // No goblin is traveling, or the same one is chosen again, so the request goes out
                // without a prompt.
                GameFacade.GoblinTravel(item.uid, delegate(Sproto.SprotoTypeBase rsp)
                {
                    var response = rsp as game_c2s_goblin_travel.response;
                    if (response.errno == GameErrorCode.SUCCESS)
                    {
                        UIDefWinService.ShowPopHintByTextId(430138
                            , new List<object>() { UtilityService.Fmt.ItemNameByQuality(item, false, "[", "]") });
                    }

                    if (null != handler)
                    {
                        handler((int)response.errno, response.err_args);
                    }
                });
            }
        }
    }

    /// <summary>
    /// On success resetData clears rewards, travel time and the started flag before the handler
    /// runs.
    /// </summary>
    private static void restGoblin(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        GameFacade.GoblinRest(item.uid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_goblin_rest.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                resetData();
            }
            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// Acts only when item is the current traveling goblin; for any other item nothing happens and
    /// the handler is not called.
    /// </summary>
    internal static void rpcGoblinRest(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        if (null != item && item == mTravelingGoblin)
        {
            string goblinName = UtilityService.Fmt.ItemNameByQuality(item, false);
            // Text 430181 is shown first. If travel is also running when its delegate runs, text
            // 430182 is shown as a second prompt before the rest request; otherwise the request
            // goes out after the first.
            UIDefWinService.ShowMessage(SysDefService.GetTextStrById(430181, new List<object>() { goblinName }), delegate
            {
                if (IsTravelIng)
                {
                    UIDefWinService.ShowMessage(SysDefService.GetTextStrById(430182, new List<object>() { goblinName }), delegate
                    {
                        restGoblin(item, handler);
                    }, 430184, 430186);
                }
                else
                {
                    restGoblin(item, handler);
                }
            }, 430184, 430185);
        }
    }

    /// <summary>
    /// Claims the travel award; the handler runs before local cleanup, so it still sees the old
    /// rewards.
    /// </summary>
    internal static void rpcGetAward(RPCResponseHandle handler = null)
    {
        GameFacade.GoblinGetTravelAward(delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_get_goblin_travel_award.response;
            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }

            // On success the rewards are cleared in place and the general info notifies, which
            // makes HasAward false for observers.
            if(response.errno == GameErrorCode.SUCCESS)
            {
                restAwards();
                mGenerralInfo.NotifyDatumChange();
            }
        });
    }

    /// <summary>
    /// evt runs only on success; a failure gives the caller no callback.
    /// </summary>
    public static void GoblinLevelUpQuest(int type, int itemId, System.Action evt = null)
    {
        GameFacade.GoblinLevelup(type, itemId, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_goblin_level_up.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                if (null != evt)
                {
                    evt();
                }
            }
        });
    }

    /// <summary>
    /// A successful draw stores the lot with the server's attributes and fortune data and marks it
    /// signed, so isNewLot becomes false.
    /// </summary>
    internal static void rpcLot(RPCResponseHandle handler = null)
    {
        GameFacade.GoblinLot(delegate (Sproto.SprotoTypeBase rsp) {
            var response = rsp as game_c2s_goblin_lot.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                setGoblinLot((int)response.lot_id, response.lot_attr_list, response.fortune_show_args, response.fortune_args, (int)response.fortune_valid_time, (int)response.fortune_status, true);
            }
            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// On success the lot returned by the server is marked unsigned and new through
    /// setGoblinLotStatus.
    /// </summary>
    internal static void rpcLotSign(RPCResponseHandle handler = null)
    {
        GameFacade.GoblinLotSign(delegate (Sproto.SprotoTypeBase rsp) {
            var response = rsp as game_c2s_goblin_lot_sign.response;
            if (response.errno == GameErrorCode.SUCCESS)
            {
                setGoblinLotStatus((int)response.lot_id, (int)response.lot_status);
            }
            if (null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    public static void DestoryGoblin(GoblinItemModel goblin)
    {
        UIDefWinService.OpenGoblinDecomposeWin(goblin);
    }

    /// <summary>
    /// Sends the decompose request; no local data is changed here, only the errno is forwarded.
    /// </summary>
    internal static void rpcDestoryGoblin(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        if (null == item)
        {
            return;
        }

        GameFacade.GoblinDecompose(item.uid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_decompose_item.response;
            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// Forwards only the errno; nothing is stored locally here.
    /// </summary>
    internal static void rpcUnlockBox(RPCResponseHandle handler = null)
    {
                GameFacade.GoblinUnlockGoblinBox(delegate(Sproto.SprotoTypeBase rsp)
                {
                    var response = rsp as game_c2s_unlock_goblin_box.response;
                    if(null != handler)
                    {
                        handler((int)response.errno, response.err_args);
                    }
                });
    }

    /// <summary>
    /// On success with a character list, the values are converted to int and stored as the item's
    /// pending wash values, which rpcSaveWashResult later commits or ResetWashCharacter clears.
    /// </summary>
    internal static void rpcWashGoblin(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        if (item == null)
        {
            return;
        }

        GameFacade.GoblinWash(item.uid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_goblin_wash.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                if(response.HasCharacter_list)
                {
                    item.SetWashCharacterValues(response.character_list.ConvertAll<int>(x => (int)x));
                    item.NotifyDatumChange();
                }
            }

            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// On success the pending wash values are reset on the item and observers are notified.
    /// </summary>
    internal static void rpcSaveWashResult(GoblinItemModel item, RPCResponseHandle handler = null)
    {
        if (item == null)
        {
            return;
        }

        GameFacade.GoblinWashSaveResult(item.uid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_goblin_wash_save.response;
            if (response.errno == GameErrorCode.SUCCESS)
            {
                item.ResetWashCharacter();
                item.NotifyDatumChange();
            }

            if (null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// Buys travel time through the money exchange with the configured exchange id; a count of zero
    /// or less returns at once without calling the handler.
    /// </summary>
    internal static void rpcAddTravelTime(int count, RPCResponseHandle handler = null)
    {
        if (count <= 0)
        {
            return;
        }

        GameFacade.ExchageMoney(ConstantService.goblinConst.TravelTimeExchangeId, count, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_exchage_money.response;
            if (null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// On success stores the new begin hour and shows a hint with the begin and end hour, twelve
    /// hours later. For example, hour 8 gives end 20 with text 430190, while hour 15 gives 27,
    /// which wraps to 3 and switches to text 430191.
    /// </summary>
    internal static void rpcSetTrvaelOclock(int hour, RPCResponseHandle handler = null)
    {
        GameFacade.GoblinSetTravelOclock(hour, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_set_goblin_travel_begin_time.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                GenerralInfo.travelBeginOclock = hour;
                int msgId = 430190;
                int endHour = hour + 12;
                if (endHour >= 24)
                {
                    msgId = 430191;
                    endHour -= 24;
                }
                UIDefWinService.ShowPopHintByTextId(msgId, new List<object>() { hour, endHour });

                GenerralInfo.NotifyDatumChange();
                if(null != onTravelTimeChangeEvt)
                {
                    onTravelTimeChangeEvt();
                }
            }
            if(null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// Forwards only the errno; no local adventure data is changed here.
    /// </summary>
    internal static void rpcGiveupAdventure(string guid, RPCResponseHandle handler = null)
    {
        GameFacade.GoblinGiveupAdventure(guid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_give_up_goblin_adventure.response;
            if (null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// Forwards only the errno; nothing from the response is stored.
    /// </summary>
    internal static void rpcGetAdventureTips(string guid, RPCResponseHandle handler = null)
    {
        GameFacade.GoblinGetAdventureTips(guid, delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_get_goblin_adventure_tip.response;
            if (null != handler)
            {
                handler((int)response.errno, response.err_args);
            }
        });
    }

    /// <summary>
    /// On success replaces the found list with a new one built from the response, so a failure
    /// keeps the previous list. The handler is always called, with null instead of err_args.
    /// </summary>
    internal static void rpcQueryFoundGoblins(RPCResponseHandle handler = null)
    {
        GameFacade.GoblinQueryFoundGoblins(delegate(Sproto.SprotoTypeBase rsp)
        {
            var response = rsp as game_c2s_get_goblin_called_list.response;
            if(response.errno == GameErrorCode.SUCCESS)
            {
                mFoundInfo.totalCount = response.total_count;
                mFoundInfo.foundGoblins = new List<GoblinItemStaticModel>();
                if(response.HasList)
                {
                    for(int i = 0, iMax = response.list.Count; i < iMax; i++)
                    {
                        int itemId = (int)response.list[i].goblin_id;
                        // The static model for each goblin id is found or created with the id as
                        // both key and id, and it receives the finder's name and time.
                        GoblinItemStaticModel model = SetService.FindElseCreateGoblinItemStaticModel(itemId, itemId);
                        if(null != model)
                        {
                            model.foundPlayerName = response.list[i].player_name;
                            model.foundTime = response.list[i].call_time;
                            mFoundInfo.foundGoblins.Add(model);
                        }
                    }
                }
            }
            if(null != handler)
            {
                handler((int)response.errno, null);
            }
        });
    }
    #endregion

    #region 服务器数据更新事件
    /// <summary>
    /// Applies an added or changed goblin and a deletion from one push, then raises a single set
    /// change for both.
    /// </summary>
    private void OnUpdateGoblin(game_s2c_update_goblin.request obj)
    {
        if(obj.HasGoblin_item)
        {
			//新增或者更新
			bool needNotify = mGoblinEntitySet.GetModel(obj.goblin_item.guid) == null;
            GoblinItemModel model = setGoblinData(obj.goblin_item);
			if(needNotify)
			{
				UIDefWinService.ShowPopHintByTextId(430193 , new List<object>(){ UtilityService.Fmt.ItemNameByQuality(model, false) });
			}

        }
        if(obj.HasDel_item_guid)
        {
			//移除
            mGoblinEntitySet.RemoveModel(obj.del_item_guid);
        }
        mGoblinEntitySet.NotifyDataChange();
    }

    private void OnUpdateGoblinData(game_s2c_update_goblin_data.request obj)
    {
        // The previous traveling goblin is read before travelGoblinGuid is overwritten, so both
        // the old and new traveling goblins are notified and their views refresh.
        GoblinEntityModel oldTravelGoblin = null;
        GenerralInfo.exp = (int)obj.exp;
        GenerralInfo.level = (int)obj.level;
        GenerralInfo.unlockPackageCount = (int)obj.unlock_box_count;
        GenerralInfo.travelId = (int)obj.travel_id;
        oldTravelGoblin = mGoblinEntitySet.GetModel(GenerralInfo.travelGoblinGuid);
        GenerralInfo.travelGoblinGuid = obj.travel_goblin_guid;
        GenerralInfo.travelMood = (int)obj.travel_mood_id;
        GenerralInfo.travelBeginOclock = (int)obj.travel_hour;
        // With no traveling goblin under the new guid, the status is reset to 0.
        if(null == mTravelingGoblin)
        {
            GenerralInfo.travelStatus = 0;
        }
        GenerralInfo.NotifyDatumChange();
        if (null != mTravelingGoblin)
        {
            mTravelingGoblin.NotifyDatumChange();
        }
        mGoblinEntitySet.NotifyDataChange();
        if (null != oldTravelGoblin)
        {
            oldTravelGoblin.NotifyDatumChange();
        }
    }

    /// <summary>
    /// Adds or updates one adventure with notifications enabled, removes the listed guids, then
    /// notifies both the set and the general info.
    /// </summary>
    private void OnUpdateAdventur(game_s2c_update_adventure.request obj)
    {
        if(obj.HasAdventure)
        {
            setAdventureData(obj.adventure, true);
        }
        if(obj.HasDel_guid_list)
        {
            for(int i = 0; i < obj.del_guid_list.Count; i++)
            {
                mAdventures.RemoveModel(obj.del_guid_list[i]);
            }
        }
        mAdventures.NotifyDataChange();
        mGenerralInfo.NotifyDatumChange();
    }

    /// <summary>
    /// The full goblin snapshot is applied only when the response carries one.
    /// </summary>
    private void OnInitPlayerData(game_c2s_get_goblin_data.response obj)
    {
        if(obj.HasGoblin)
        {
            initGoblinData(obj.goblin);
        }
    }


	void OnUpdateTravelTime(game_s2c_update_travel_time.request obj)
	{
		// Each time is updated only if present; any travel time update also clears the paused
		// time.
		if(obj.HasEnd_time)
		{
			mTravelTime.travelEndTime = obj.end_time / 1000;
		}

		if (obj.HasNext_adventure_time)
		{
			mTravelTime.nextAdventureTime = obj.next_adventure_time / 1000;
		}

        mTravelTime.pausedTime = 0;

		mTravelTime.NotifyDatumChange();
	}

    /// <summary>
    /// Parses the award string into mTravelRewards and builds the mood description with the
    /// traveling goblin's name, the formatted travel time, intimacy and exp. An empty award string
    /// leaves the previous rewards as they were.
    /// </summary>
    static void setTravelOverData(string award, int mood, int intimacy, int exp, long totalMS)
    {
        if(!String.IsNullOrEmpty(award))
        {
            MathHelper.ParseItemStr(award, out mTravelRewards);
        }

        // Uses mood as the description index only when it is at least 1 and below the table size;
        // otherwise index 1. For example, mood 0 or a mood equal to the count both use entry 1.
        int descId = (mood > 0 && mood < ConstantService.goblinConst.mMoodDescId.Count) ? mood : 1;

        // totalMS is divided by 1000 before formatting, so 90000 is passed as 90.
        mAwardDesc = SysDefService.GetTextStrById(ConstantService.goblinConst.mMoodDescId[descId]
            , new List<object>() { UtilityService.Fmt.ItemNameByQuality(mTravelingGoblin, false), TimerService.FormatIntervalTime(totalMS / 1000), intimacy, exp });

        mGenerralInfo.NotifyDatumChange();
    }

    void OnTravelOver(game_s2c_travel_over.request obj)
    {
        setTravelOverData(AwardList2String(obj.travel_award_list), (int)obj.travel_mood_id, (int)obj.get_intimacy, (int)obj.get_exp, obj.travel_time);
    }

    /// <summary>
    /// Stores the server's status type, check time and arguments as they are, then notifies.
    /// </summary>
    void OnGoblinStatus(game_s2c_goblin_status.request obj)
    {
        GenerralInfo.travelStatus = (int)obj.type;
        GenerralInfo.travelCheckTime = obj.travel_check_time;
        GenerralInfo.travelStatusArgs = obj.args;
        GenerralInfo.NotifyDatumChange();
    }

    /// <summary>
    /// Stores only the paused time, divided by 1000; no notification is raised here.
    /// </summary>
    void OnGoblinTimePause(game_s2c_goblin_time_pause.request obj)
    {
        mTravelTime.pausedTime = obj.pause_time / 1000;
    }

    /// <summary>
    /// Always stores the lot id; the current lot's status, fortune args, valid time and show args
    /// are updated only for a positive id with a current lot.
    /// </summary>
    void OnGoblinFortuneUpdate(game_s2c_update_goblin_lot.request obj)
    {
        mLotInfo.LotId = (int)obj.lot_id;
        if(obj.lot_id > 0 && null != mLotInfo.CurrentLot)
        {
            mLotInfo.CurrentLot.Status = (int)obj.fortune_status;
            mLotInfo.CurrentLot.FortuneDyArgs = obj.fortune_args;
            mLotInfo.CurrentLot.ValidTime = (int)obj.fortune_valid_time;
            mLotInfo.CurrentLot.SetFortuneArgs(obj.fortune_show_args);
        }

        mLotInfo.NotifyDatumChange();
    }
    #endregion

    #region Private Encapsules
    /// <summary>
    /// Values compared against model.type and model.status in setAdventureData.
    /// </summary>
    private const int AdventureTypeChoice = 2;
    private const int AdventureStatusFresh = 1;
    private const int AdventureStatusFinished = 2;
    private const int AdventureStatusPassed = 3;
    private const int AdventureStatusFailed = 4;

    /// <summary>
    /// Clears the reward list in place, not by replacing it, so holders of the TravelRewards list
    /// see it empty.
    /// </summary>
    private static void restAwards()
    {
        if(null != mTravelRewards)
        {
            mTravelRewards.Clear();
        }
        mAwardDesc = String.Empty;
    }

    private static void resetData()
    {
        restAwards();
        mTravelTime.RestTime();
        mTravelStarted = false;
    }

    /// <summary>
    /// Applies the full server snapshot after resetting local travel state. Goblins are added
    /// before setTravelOverData so the description can name the traveling goblin, and adventures
    /// are added without notifications so loading plays no effects and posts no chat messages.
    /// </summary>
    private static void initGoblinData(goblin_data goblin)
    {
        resetData();
        GenerralInfo.level = (int)goblin.level;
        GenerralInfo.exp = (int)goblin.exp;
        GenerralInfo.travelId = (int)goblin.travel_id;
        GenerralInfo.travelBeginOclock = (int)goblin.travel_hour;
        GenerralInfo.unlockPackageCount = (int)goblin.unlock_box_count;
        // The lot counts as signed only when the server lot_status equals 2.
        setGoblinLot((int)goblin.lot_id, goblin.lot_attr_list, goblin.fortune_show_args, goblin.fortune_args, (int)goblin.fortune_valid_time, (int)goblin.fortune_status, (goblin.lot_status == 2));
        GenerralInfo.travelGoblinGuid = goblin.travel_goblin_guid;
        GenerralInfo.travelMood = (int)goblin.travel_mood_id;
        mTravelTime.travelEndTime = goblin.travel_end_time / 1000;
        mTravelTime.nextAdventureTime = goblin.next_adventure_time / 1000;
        mTravelTime.pausedTime = goblin.pause_time / 1000;

        //set goblins
        if(goblin.HasGoblin_box)
        {
            addGoblins(goblin.goblin_box);
            mGoblinEntitySet.NotifyDataChange();
        }

        //set adventures
        if(goblin.HasAdventure_list)
        {
            addAdventures(goblin.adventure_list);
            mAdventures.NotifyDataChange();
        }

        // Uses the mood stored a few lines above as the description mood.
        setTravelOverData(AwardList2String(goblin.travel_award_list), mGenerralInfo.travelMood
            , (int)goblin.get_intimacy, (int)goblin.travel_get_exp
            , goblin.travel_time);
        GenerralInfo.travelCheckTime = goblin.travel_check_time;
        // Status becomes 3 when a traveling goblin is found after the goblins are loaded,
        // otherwise 0; status arguments are cleared.
        GenerralInfo.travelStatus = 0;
        if (null != mTravelingGoblin)
        {
            GenerralInfo.travelStatus = 3;
        }
        GenerralInfo.travelStatusArgs = null;

        mTravelTime.NotifyDatumChange();
        mGenerralInfo.NotifyDatumChange();
    }

    /// <summary>
    /// Stores the lot id; for a positive id the lot model is found or created with the id as key
    /// and id, filled from the server and marked signed or not, with isNewLot the inverse of
    /// isSigned.
    /// </summary>
    static void setGoblinLot(int lotId, List<GameSprotoType.attribute> lot_attr_list, List<string> fortune_show_args, List<long> args, int validTime,int status, bool isSigned)
    {
        mLotInfo.LotId = lotId;
        if (lotId > 0)
        {
            GoblinLotModel lot = SetService.FindElseCreateGoblinLotModel(SetService.gGoblinLotModelSet, lotId, lotId);
            if (lot != null)
            {
                lot.FillServerData(lot_attr_list, fortune_show_args, args, validTime, status);
                lot.isSigned = isSigned;
                lot.isNewLot = !lot.isSigned;
            }
        }
        
        mLotInfo.NotifyDatumChange();
    }


    /// <summary>
    /// Same lookup as setGoblinLot, but only marks the lot as new and unsigned without filling
    /// server data.
    /// </summary>
    static void setGoblinLotStatus(int lotId, int status)
    {
        mLotInfo.LotId = lotId;
        if (lotId > 0)
        {
            GoblinLotModel lot = SetService.FindElseCreateGoblinLotModel(SetService.gGoblinLotModelSet, lotId, lotId);
            if (lot != null)
            {
                lot.isNewLot = true;
                lot.isSigned = false;
            }      
        }

        mLotInfo.NotifyDatumChange();
    }

    /// <summary>
    /// Finds or creates the entity by guid and item id and fills it; the result may be null if the
    /// lookup returns none.
    /// </summary>
    static GoblinItemModel setGoblinData(goblin_item data)
    {
        GoblinEntityModel model = SetService.FindElseCreateGoblinEntityModel(mGoblinEntitySet, data.guid, (int)data.itemid);
        if(null != model)
        {
            model.FillServerData(data);
        }
        return model;
    }

    /// <summary>
    /// An entry with an empty guid ends the loop, so later entries in the list are not applied.
    /// </summary>
    static void addGoblins(List<goblin_item> goblins)
    {
        for(int i = 0, iMax = goblins.Count; i < iMax; i++)
        {
            var d = goblins[i];
            if(String.IsNullOrEmpty(d.guid))
            {
                return;
            }
            setGoblinData(d);
        }
    }

    /// <summary>
    /// Applies one adventure and derives the pending choice, effects, travel flag and chat message
    /// from it; needNotify false (initial load) suppresses all effects and the chat message.
    /// </summary>
    static GoblinAdventureModel setAdventureData(adventure data, bool needNotify)
    {
		//新增
		bool needNewAdd = needNotify && mAdventures.GetModel(data.guid) == null;
        GoblinAdventureModel model = SetService.FindElseCreateGoblinAdventureModel(mAdventures, data.guid, (int)data.id);
        if(null != model)
        {
            // A second update for the same guid does not replay effects; finished, passed and
            // failed outcomes clear lastAdventureUid, so the next update for that guid notifies
            // again.
            needNotify = needNotify && lastAdventureUid != data.guid;
            lastAdventureUid = data.guid;
            model.FillServerData(data);
            switch(model.type)
            {
                case AdventureTypeChoice:
                    // Any choice-type update first clears the pending adventure; only a fresh
                    // status sets it again, while other types leave it untouched.
                    mTodoAdventure = null;
                    switch(model.status)
                    {
                        case AdventureStatusFresh:
                            mTodoAdventure = model;
                            model.Activate();
                            if(needNotify)
                            {
                                UIService.PlayFullScreenEffect(UIDefCfg.instance.adventureDisplayEffectId);
                            }
                            break;
                        case AdventureStatusFinished:
                        case AdventureStatusPassed:
                            model.Inactivate();
                            if(needNotify)
                            {
                                UIDefWinService.ShowPopHintByTextId(430189, null);
                                UIService.PlayFullScreenEffect(UIDefCfg.instance.adventureFinishedEffectId);
                            }
                            lastAdventureUid = null;
                            break;
                        case AdventureStatusFailed:
                            model.Inactivate();
                            if(needNotify)
                            {
                                UIService.PlayFullScreenEffect(UIDefCfg.instance.adventureFailEffectId);
                            }
                            lastAdventureUid = null;
                            break;
                    }
                    break;
                default:
                    break;
            }
            mGenerralInfo.lastAdventure = model;
        }

        // The begin and end adventure ids switch the travel-started flag that IsTravelIng reads,
        // whatever the adventure's type or status.
        if(data.id == ConstantService.goblinConst.BeginAdventureId)
        {
            mTravelStarted = true;
        }

        if (data.id == ConstantService.goblinConst.EndAdventureId)
        {
            mTravelStarted = false;
        }

		if(needNewAdd)
		{
			mGenerralInfo.newBubbleMessageId = model.bubbleMessageId;
            if (ConstantService.goblinConst.AddMessageToChat)
            {
                ChatService.AddMessage(new MessageModel() { channel = (int)Channel.CHANNEL_RECENT, messageType = MessageModel.MessageType.text, text = model.EventMessageWithTime });
            }
		}
        return model;
    }

    /// <summary>
    /// Loads adventures without notifications; an entry with an empty guid ends the loop and skips
    /// the remaining entries.
    /// </summary>
    static void addAdventures(List<adventure> adventures)
    {
        for(int i = 0, iMax = adventures.Count; i < iMax; i++)
        {
            var d = adventures[i];
            if (String.IsNullOrEmpty(d.guid))
            {
                return;
            }
            setAdventureData(d, false);
        }
    }
    #endregion

    #region 数据管理
    /// <summary>
    /// Passes the entity and static item model lists from the SetService sets to
    /// CollectionsHelper.ClearUnvalidRefValue.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue<GoblinEntityModel>(GetAllGoblinModels);
        CollectionsHelper.ClearUnvalidRefValue<GoblinItemStaticModel>(GetAllGoblinStaticModels);
    }
    #endregion

    /// <summary>
    /// Entry ids collected in onUpdatedCfgLoaded, each present once.
    /// </summary>
    public static List<int> goblinLvUpItemIds = new List<int>();
    static System.Action<WindowModel> civ;
}

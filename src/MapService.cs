/*
 * Tracks the player's current map, line and map instance, and supplies map and minimap data to the
 * UI. Server pushes set the current map through SetPlayerCurMapPos and OnPlayerLoadZone; the
 * latter starts a map change through GameService when the instance uid differs, or else reports
 * loading done at once, while LoadZone records the line number and raises OnUpdateMapInfo. When
 * GameService reports the map loaded, the level's client config is read from JSON, its NPC objects
 * get name text, minimap position and minimap visibility from the monster sheet, and the pk flag
 * and minimap scales are set. get_Line_map_list requests the line list and opens the line window,
 * GetLineMapList stores a line list reply in LineMapModelSet, and SwitchLineToEnterMap re-enters
 * by uid. Much of the state is static, so onReturnToLogin resets it and ClearUnvalidRef prunes
 * static delegates and the effect cache.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;
using Sproto;
using UnityEngine;

public class MapService : Singleton<MapService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Divisor for the minimap scales; a map height of 400 gives a scale of 2.
    /// </summary>
    public float mMapNormalSize = 200;
    public static float gWidthScale = 1;
    public static float gHeightScale = 1;
    /// <summary>
    /// Multiplies the inverse scale in SetObjectSize, shrinking minimap icons further.
    /// </summary>
    public static float adaption = 0.8f;
    const string gClientMapCfgPathRoot = "Config/JsonCfg/client_map/";
    const string mapCfgName = "map_cfg";

    /// <summary>
    /// Per-level client config set in OnMapLoadedEvt; while it is null, the object getters return
    /// null and InitNPCInfo does nothing.
    /// </summary>
    static MapCfgModel gMapCfg = null;

    /// <summary>
    /// 离开死亡战场时需要处理一些事情
    /// </summary>
    public static Action<bool> OnLeavePkScene;

	/// <summary>
	/// Instance delegate, pruned by ClearUnvalidRef only when the instance exists.
	/// </summary>
	public Action<bool> OnCloseLineMapWinEvt;

    public static LineMapModelSet myLineSet {
        get { return SetService.gLineMapModelSet; }
    }

    public Vector3 eulerAngle;

    /// <summary>
    /// 表示当前是否已经完全加载完
    /// </summary>
    /// <value><c>true</c> if current map has finished; otherwise, <c>false</c>.</value>
    public static bool curMapHasFinished { get; private set; }

    /// <summary>
    /// 当前地图ID
    /// </summary>
    /// <value>The current map identifier.</value>
    public int CurMapId { get; private set; }

    /// <summary>
    /// 当前地图UID
    /// </summary>
    /// <value>The current map uid.</value>
    public static string CurMapUid { get; private set; }

    /// <summary>
    /// 当前地图名称，服务器推送过来的
    /// </summary>
    /// <value>The name of the current map.</value>
    public static string curMapName { get; private set; }

    /// <summary>
    /// 玩家当前所在的地图
    /// </summary>
    /// <value>The current map.</value>
    public MapModelBase CurMap {
        get { return mCurMap; }
        // The outgoing map has its flip turned off before it is replaced; assigning the same map
        // again also resets its flip.
        private set {
            if (mCurMap != null) {
                mCurMap.SetMapFlip(false);
            }
            mCurMap = value;
        }
    }
    private MapModelBase mCurMap = null;

    /// <summary>
    /// 当前线路
    /// </summary>
    /// <value>The current line.</value>
    public int curLine { get; private set; }

    /// <summary>
    /// 当前线路
    /// </summary>
    /// <value>The current line.</value>
    public static int curMapLine = 0;

    /// <summary>
    /// 是否在死亡战场
    /// </summary>
    /// <value><c>true</c> if this instance is pk scene; otherwise, <c>false</c>.</value>
    public bool IsPkScene{ get; set;}

    /// <summary>
    /// Scratch angle written by GetSelfTurn.
    /// </summary>
    private float dirto2d;

    void Start()
    {
        // Each subscription here is removed in OnDestroy; adding one means removing it there too.
        GameService.onMapLoadedEvts += OnMapLoadedEvt;
        EventService.GSPushEvents.OnLoadZone += LoadZone;
        GameService.onEnterMapEvts += OnEnterMapEvt;
        GameService.onLeaveMapEvts += OnLevelMapEvt;
    }

    void OnDestroy()
    {
        GameService.onMapLoadedEvts -= OnMapLoadedEvt;
        EventService.GSPushEvents.OnLoadZone -= LoadZone;  
        GameService.onEnterMapEvts -= OnEnterMapEvt;
        GameService.onLeaveMapEvts -= OnLevelMapEvt;
    }

    void onReturnToLogin()
    {
        // Clears all per-session map state; setting CurMap to null through its setter also unflips
        // the previous map.
        gMapCfg = null;
        CurMapId = 0;
        CurMapUid = null;
        curMapName = null;
        CurMap = null;
        curLine = 0;
        curMapLine = 0;
        IsPkScene = false;
    }

    public void onUpdatedCfgLoaded()
    {
        // Refills the playing-method, map-transfer and map sets from the updated config.
        SetService.FillAllPlayingMethodModel(SetService.gPlayingMethodModelSet);
        SetService.FillAllMapTransferModel(SetService.gMapTransferModelSet);
        SetService.FillAllMapModelBase(SetService.gMapModelBaseSet);
    }

    void OnMapLoadedEvt()
    {
        if (GameService.currMap == null) { return; }

        // For example, cfgId 12 reads file map_cfg under Config/JsonCfg/client_map/level_12.
        string cfgPath = gClientMapCfgPathRoot + "level_" + GameService.currMap.cfgId;

        gMapCfg = CfgService.LoadFromJson<MapCfgModel>(cfgPath, mapCfgName);

        // Must run after gMapCfg is loaded, because it reads the NPC objects from it and converts
        // their positions with the current map.
        InitNPCInfo();

        // A playingMethodId of 5 sets the pk flag; any other id clears it.
        if (GameService.currMap.playingMethodId.Equals(5))
        {
            IsPkScene = true;
        }else
        {
            IsPkScene = false;
            if (OnLeavePkScene != null)
            {

            }
        }
        // Both scales are taken from map height over mMapNormalSize; a height of 300 gives 1.5
        // each, and SetObjectSize then uses 1/1.5*0.8 ≈ 0.533.
        gWidthScale = GameService.currMap.height / mMapNormalSize;
        gHeightScale = GameService.currMap.height / mMapNormalSize;
    }

    void OnEnterMapEvt()
    {
        // The bottom-right fight widget window opens on entering a map and closes on leaving one.
        UIService.OpenWindow(new Intent(null, window_type.window_fight_widgets_down_right));
    }

    void OnLevelMapEvt()
    {
        UIService.CloseWindow(window_type.window_fight_widgets_down_right);
    }

    public static List<MapCfgWaveObjectModel> GetAllObjects()
    {
        if (gMapCfg != null)
        {
            return gMapCfg.allObjects;
        }
        return null;
    }

    public static List<MapCfgWaveObjectModel> GetAllNPCObjects()
    {
        if (gMapCfg != null && gMapCfg.allObjects != null)
        {
            // NPCs are the config objects whose camp is -1; the result is a new list.
            return gMapCfg.allObjects.FindAll(x => x.camp == -1);
        }
        return null;
    }

    public static List<MapModelBase> GetWorldMapDate(int classify)
    {
        // Classify -1 selects every map with a non-zero show_in_worldMap; any other value selects
        // exactly that category.
        if(classify == -1)
        {
            return SetService.gMapModelBaseSet.FindAllModel(x => !(x.show_in_worldMap == 0));    
        }
        return SetService.gMapModelBaseSet.FindAllModel(x => x.show_in_worldMap == classify);
    }
    public static List<MapModelBase> GetValidWorldMapData(int classify, int level)
    {
        List<MapModelBase> maps = GetWorldMapDate(classify);
        // Keeps maps the player's level allows; at level 30, maps needing up to 30 stay.
        return maps != null ? maps.FindAll(x => level >= x.need_level) : null;
    }

    void InitNPCInfo()
    {
        SheetModel sheet = CfgService.gPlayerMonsterCfgModelCSVCfgLoader.sheet;
        List<MapCfgWaveObjectModel> wos = GetAllNPCObjects();

        if (wos == null)
        {
            return;
        }

        for (int i = 0; i < wos.Count; i++)
        {
            MapCfgWaveObjectModel wo = wos[i];
            int key = wo.index;
            // The object's index is the row key in the monster sheet, which supplies the name text
            // id and the minimap flag.
            int entryIndex = sheet.FindEntryIndex(key);
            int nameTextId = sheet.GetEntryItem<int>(entryIndex, "name");
            bool isShowInMiniMap = sheet.GetEntryItem<bool>(entryIndex, "isShowInMiniMap");

            wo.nameTextId = nameTextId;
            // Each axis of the stored position is divided by 100 before conversion to minimap
            // space.
            wo.uipos = WorldPosToMiniPos(new Vector3(wo.pos.x / 100, wo.pos.y / 100, wo.pos.z / 100));
            wo.isShowInMiniMap = isShowInMiniMap;
        }
    }

    /// <summary>
    /// 获得当前角色的面朝方向(2D游戏用的)
    /// </summary>
    /// <returns>The self turn.</returns>
    public Vector3 GetSelfTurn()
    {
        if (ZoneService.ctrlledActor != null) {
            // Camera yaw minus actor yaw plus 90; with the camera at 0 and the actor at 90 the
            // result is 0. It is returned as a z rotation, or zero when no actor is controlled.
            dirto2d = CameraService.mainCamera.transform.rotation.eulerAngles.y - ZoneService.ctrlledActor.rotation.eulerAngles.y + 90;
            eulerAngle.Set(0, 0, dirto2d);
            return eulerAngle;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// 获得当前地图的队友
    /// </summary>
    /// <returns>The same map teammates.</returns>
    public List<ZoneObject> GetSameMapTeammates()
    {
        return ZoneObjectService.GetSelfTeamZoneObject();
    }

    /// <summary>
    /// 获得当前地图的友方非队友的玩家
    /// </summary>
    /// <returns>The friendly players.</returns>
    public List<ZoneObject> GetFriendlyPlayers()
    {
        return ZoneObjectService.GetFriendlyPlayers();
    }

    /// <summary>
    /// 获得当前地图的敌方非队友的玩家
    /// </summary>
    /// <returns>The hostile players.</returns>
    public List<ZoneObject> GetHostilePlayers()
    {
        return ZoneObjectService.GetHostilePlayer();
    }

    public void SetObjectSize(Transform outTrans)
    {
        outTrans.localScale = Vector3.one;
        // Inverse of the scales times adaption; scales of 2 give 0.4 on x and y.
        outTrans.localScale = new Vector3(1 / gWidthScale * adaption, 1 / gHeightScale * adaption, 1);
    }

    public static Vector2 WorldPosToMiniPos(Vector3 worldPos)
    {
        // Conversion is done by the current map; with no map, a zero vector comes back.
        MapModelBase map = GameService.currMap;
        if (map == null)
        {
            return Vector2.zero;
        }
        return map.WorldPosToMiniPos(worldPos);
    }

    public static Vector3 MiniPosToWorldPos(Vector2 miniPos)
    {
        MapModelBase map = GameService.currMap;
        if (map == null)
        {
            return Vector3.zero;
        }
        return map.MiniPosToWorldPos(miniPos);
    }

    static Dictionary<string, GameObject> gEffects = new Dictionary<string, GameObject>();

    #region Service interface

    /// <summary>
    /// 获取地图模型
    /// </summary>
    /// <returns>The map.</returns>
    /// <param name="id">Identifier.</param>
    public MapModelBase GetMap(int id)
    {
        MapModelBase mapData = SetService.FindElseCreateMapModelBase(id, id);

        return mapData;
    }

    /// <summary>
    /// 收到服务器推送自己的位置后需要呼叫该接口设置位置
    /// </summary>
    /// <param name="position">Position.</param>
    public void SetPlayerCurMapPos(GameSprotoType.position position) {
        // The born position and direction are set only when the self object exists; the map is set
        // regardless.
        this.CurMapId = (int)position.map_id;
        this.CurMap = GetMap(CurMapId);

        if(ZoneObjectService.SelfObject != null) { 
            ZoneObjectService.SelfObject.bornPos = ZoneObjectService.FormatLocalPlayerPos(position.pos_x, position.pos_y, position.pos_z);
            ZoneObjectService.SelfObject.bornDir = position.direct;
        }
    }
    /// <summary>
    /// 收到服务器推送加入地图的时间 GameS2CSprotoType.game_s2c_load_zone.request
    /// </summary>
    public void OnPlayerLoadZone(int newMapId, Vector3 pos, int line, string mapUid)
    {
        // The finished flag stays false until SetMapFinish(true) is called.
        CurMapId = newMapId;
        CurMap = GetMap(CurMapId);
        curLine = line;
        curMapHasFinished = false;

        // A different instance uid starts a full map change; the same uid skips loading and tells
        // the server the map is ready.
        if (CurMapUid != mapUid)
        {
            CurMapUid = mapUid;
            GameService.GotoMap(CurMap);
        }
        else
        {
            GameFacade.QuestLoadMapOk();
        }
    }
    public static void SetMapFinish(bool finish)
    {
        curMapHasFinished = finish;
    }

    public static void SetMapName(string name)
    {
        curMapName = name;
    }

    public static void get_Line_map_list(Action<WindowModel> cb)
    {
        if (GameService.currMap == null) { return; }
        GameFacade.QuestGetMapList(GameService.currMap.cfgId, errno =>
        {
            if (errno == 0)
            {
                Intent intent = new Intent(null, window_type.window_map_info_3_1);
                if (cb != null)
                {
                    // Only on errno 0: with a callback the window opens as an async modal passing
                    // cb, otherwise as a plain window.
                    UIService.OpenModalWindowAsync(intent,cb);
                }
                else
                {
                    UIService.OpenWindow(intent);
                }
            }
        });
    }

    public static void SwitchLineToEnterMap(string mapUid)
    {
        Vector3 pos = ZoneService.ctrlledActorPosition;
        // Direction is scaled by 1000 and truncated; 1.2345 becomes 1234.
        int dir = (int)(ZoneService.ctrlledActorDirection * 1000);
        // Re-enters the current map's cfgId at the actor's present position, targeting the chosen
        // line's uid.
        GameFacade.QuestEnterMap(GameService.currMap.cfgId, pos, dir, mapUid, null);
    }

    /// <summary>
    /// 键入地图信息
    /// </summary>
    /// <param name="res">Res.</param>
    public void GetLineMapList(game_c2s_get_map_list.response res)
    {
        if (!res.HasList)
        {
            return;
        }

        myLineSet.SaveBakeData();
        for(int i = 0; i < res.list.Count; i++)
        {
            var data = res.list[i];
            // Models are keyed by map_uid, so a uid already in the set updates the same entry.
            LineMapModel model = SetService.FindElseCreateLineMapModel(data.map_uid,0);

            model.SetData(data);
        }
        myLineSet.OnDataSaved();
    }

    static void LoadZone(game_s2c_load_zone.request request) {
        // The line is stored before listeners run, so OnUpdateMapInfo handlers read the new value.
        MapService.curMapLine = (int)request.div_no;
        if(OnUpdateMapInfo != null) {
            OnUpdateMapInfo();
        }
    }

    /// <summary>
    /// Raised by LoadZone after each zone load push.
    /// </summary>
    public static Action OnUpdateMapInfo;     // 地图切换时，地图信息响应
    #endregion

    public static void PlayMapSwitchEffect(MapModelBase map = null)
    {
        // The default prefab is used unless the map names a non-empty one of its own.
        string path = ConstantService.zoneObjectCfg.defDreamlandPrefab;
        if (map != null)
        {
            if (!string.IsNullOrEmpty(map.dreamlandPrefab))
            {
                path = map.dreamlandPrefab;
            }

        }

        GameObject go = null;
        // Effects are cached per prefab path under the service's transform, and later calls reuse
        // them.
        if (!gEffects.TryGetValue(path, out go))
        {
            go = ResourcesService.LoadAndInstance(path, Singleton<MapService>.instance.transform);
            // A null load result is cached as well, so later calls for that path skip loading and
            // show nothing.
            gEffects.Add(path, go);
        }
        if (go != null)
        {
            // Deactivating and then activating the object makes its components get OnDisable and
            // OnEnable again each time the effect plays.
            go.SetActive(false);
            go.SetActive(true);
        }
    }

    public static void ClearUnvalidRef(){
        OnLeavePkScene = DelegateHelper.ClearNullTarget(OnLeavePkScene);
        OnUpdateMapInfo = DelegateHelper.ClearNullTarget(OnUpdateMapInfo);
        CollectionsHelper.ClearUnvalidRefValue(gEffects);
        // The instance delegate is pruned only when the singleton exists.
        if(instance != null){
            instance.OnCloseLineMapWinEvt = DelegateHelper.ClearNullTarget(instance.OnCloseLineMapWinEvt);
        }
    }
}

/*
 * Draws the current scene's minimap: the background texture, NPC and transfer markers, the
 * player's position and heading, teammate, friendly and hostile player markers, and a dotted
 * navigation path. Every marker comes from a pool built in Awake, and later updates only move and
 * toggle pooled objects. Two repeating invokes drive the live parts, one for the route and self
 * marker and one for other players; they start in Awake or DoEnable and are cancelled in
 * OnDisable. World positions go through MapService.WorldPosToMiniPos to the 0..1 range, are
 * mirrored on both axes when the map is flipped, and are scaled by the size of sceneMapTxt.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// 当地图的左下角坐标为（0，0）时，坐标域为（0，0）到（1，1）
/// 在行走图中，有一定的宽高，真实坐标为X轴偏右，Z轴偏上。
/// </summary>
public class NowSceneMap : UIViewModelBase
{
    #region 参数
    public UITexture txtMinimap;
    public GameObject NPCPosParent;   //NPC的父物体
    public GameObject NPCPosItem;    //NPC的位置图标
    [Tooltip("是否显示NPC名字和背景")]
    public bool isShowNpcName;

    public float updateRouteTime = 1f;         //更新路径的频率
    /// <summary>
    /// Pool of NPC markers, 50 of them created in Awake; NPCs beyond that count get no marker.
    /// </summary>
    [HideInInspector]
    private List<NPCPosition> mMinimapNpcs = new List<NPCPosition>();        // 小地图上的NPC对象

    public Transform myTeamPosParent;     //我和我“队友”parent,便于调整层级顺序
    public Transform myPosItem;          //我的位置
    public GameObject teammateItem;     //队友位置图标

    public Transform friendlyItemsPosParent;      //友方位置图标父物体
    public GameObject friendlyItem;               //友方位置图标

    public Transform hostilePlayersPosParent;      // 敌对玩家父物体
    public GameObject hostilePlayerItem;            //敌方玩家图标

    public Transform routeGuideParent;        //AI寻路路径点图标父物体
    public Transform routePointItem;          //AI寻路路径点
    public Transform routeGuideIcon;          //AI寻路路径点

    [Tooltip("是否显示寻路路径 ")]
    public bool isShowRoute;

    /// <summary>
    /// Filled in Awake with mostTeammates instances; changing mostTeammates afterwards does not
    /// resize it.
    /// </summary>
    [HideInInspector]
    private List<GameObject> myTeamsList;                       	// 队友图标的集合
    [HideInInspector]
    private List<GameObject> myHostileList = new List<GameObject>();     // 敌对玩家的集合
    [HideInInspector]
    private List<GameObject> routeItemList = new List<GameObject>();         //roteItem的集合
    [HideInInspector]
    private List<GameObject> friendlyItemList = new List<GameObject>();  //友方队员图标集合   

    /// <summary>
    /// Latest normalized minimap position of the player, written by UpdateMyselfPosition.
    /// </summary>
    [HideInInspector]
    private Vector2 mMiniMapPos;
    /// <summary>
    /// Spacing between route dots in texture pixels, set in Awake from the texture width.
    /// </summary>
    [HideInInspector]
    private float minDis;
    /// <summary>
    /// Final corner of the last drawn path, used to tell a new destination from the same one.
    /// </summary>
    [HideInInspector]
    private Vector3 mLastDest;
    /// <summary>
    /// When true, the next UpdateRoute redraws the path even if the destination is unchanged. It is
    /// set on enable and whenever the agent has no path.
    /// </summary>
    [HideInInspector]
    private bool IsRefreshRoute;
    /// <summary>
    /// Resource name of the texture currently shown, so the same texture is not loaded again.
    /// </summary>
    [HideInInspector]
    private string mLastMinMapRes;

    /// <summary>
    /// Asset bundles held for the current minimap texture. They are released when the texture is
    /// replaced or when the view is destroyed.
    /// </summary>
    private List<AssetBundleInfo> mMapTexABIs;
    public List<NPCPosition> NPCPosList;
    public UITexture sceneMapTxt; //vector UITexTure【两者须同宽高】
    #endregion

    /// <summary>
    /// 传送点图层
    /// </summary>
    public GameObject transferPosition;
    List<MiNiMapTransferItem> transfers = new List<MiNiMapTransferItem>();
    public GameObject contorollMoveMentObj;//用于小地图和世界地图的父窗口的Collider

    /// <summary>
    /// Route dots on screen, ordered from the destination towards the player, so the last entry is
    /// the dot nearest the player.
    /// </summary>
    List<Transform> mVisibleRoutes = new List<Transform>();

    [Tooltip("是否在主界面中,默认为false")]
    public bool isInMainWin;
    public Collider myCollider;
    public GameObject bgTexture;


    int maxNub;
    public int mostTeammates = 50;
    public int mostHostileList = 100;
    public int mostFriendlyList = 100;
    public int MostRoutPoint = 100;
    public float updateTeamAndHostileTime = 1f;

    [ContextMenu("SetMapFlipTrue")]
    public void SetMapFlipTrue()
    {
        MapService.instance.CurMap.SetMapFlip(true);
    }

    [ContextMenu("SetMapFlipFalse")]
    public void SetMapFlipFalse()
    {
        MapService.instance.CurMap.SetMapFlip(false);
    }

    /// <summary>
    /// 初始化UI
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        GameService.onMapLoadedEvts += WhenChangeMap;
        MapService.OnLeavePkScene += OnLeavePkScene;
        // For example, a 600-pixel-wide texture gives a dot spacing of 10.
        minDis = sceneMapTxt.width / 60;
 
        for (int i = 0; i < 50; ++i)
        {

            mMinimapNpcs.Add(GoHelper.Instantiate((Object)NPCPosItem, NPCPosParent.transform).GetComponent<NPCPosition>());
        }

        myTeamsList = new List<GameObject>(mostTeammates);
        for (int i = 0; i < mostTeammates; i++)
        {
            myTeamsList.Add(GoHelper.Instantiate((Object)teammateItem, myTeamPosParent));
        }
        // SetParent makes the self marker the last child of myTeamPosParent, after all teammate
        // icons.
        myPosItem.SetParent(myTeamPosParent);

        #region 友方队员
        for (int i = 0, imax = mostFriendlyList; i < imax; i++)
        {
            friendlyItemList.Add(GoHelper.Instantiate((Object)friendlyItem, friendlyItemsPosParent));
        }
        #endregion

        #region 敌方玩家
        for (int i = 0, imax = mostHostileList ; i < imax; i++)
        {
            myHostileList.Add(GoHelper.Instantiate((Object)hostilePlayerItem, hostilePlayersPosParent));
        }
        #endregion

        #region 路径位置
        for (int i = 0; i < MostRoutPoint; i++)
        {
            routeItemList.Add(GoHelper.Instantiate((UnityEngine.Object)routePointItem.gameObject, routeGuideParent));//路径点位置
        }
        // Likewise, the guide icon becomes the last child of routeGuideParent, after all route
        // dots.
        routeGuideIcon.SetParent(routeGuideParent);
        // All pooled dots and the guide icon start hidden until a path is drawn.
        CloseAllRouteItem();
        #endregion

        for (int i = 0; i < 5; i++)
        {
            transfers.Add(GoHelper.Instantiate((Object)transferPosition, NPCPosParent.transform).GetComponent<MiNiMapTransferItem>());
        }

        // Starts the repeating updates; CloseUselessObj then adjusts the surrounding objects when
        // this map is embedded in the main window.
        DoTotalUpdate();
        CloseUselessObj();
    }

    /// <summary>
    /// 注册界面时，刷新transform的位置
    /// </summary>
    protected override void DoEnable()
    {
        base.DoEnable();
        // Forces the next route update to redraw, since the dots were left untouched while
        // disabled.
        IsRefreshRoute = true;

        // When the invokes are already running, as after Awake, they are not scheduled a second
        // time.
        if (!IsInvoking("DoUpdateTeamsAndHostile"))
        {
            DoTotalUpdate();
        }
    }


    void OnDisable()
    {
        IsRefreshRoute = false;
        // CancelInvoke stops both repeating updates; DoEnable restarts them.
        CancelInvoke();//主界面关闭后。没必要更新路径
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        GameService.onMapLoadedEvts -= WhenChangeMap;
        MapService.OnLeavePkScene -= OnLeavePkScene;
        // Releases the bundles of the texture still shown.
        AssetBundleService.DecAssetBundles(mMapTexABIs);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Both map sources must exist: the texture name and transfers come from
        // GameService.currMap, and the flip flag comes from MapService.
        if (MapService.instance.CurMap == null)
        {
            return;
        }

        if (GameService.currMap == null)
        {
            return;
        }

        UpDateMiniMap();
        UpdatTransfers();
    }

    /// <summary>
    /// 根据时间间隔更新路径
    /// </summary>
    void DoUpdateRouteInfo()
    {
        // This is only scheduled when isShowRoute is true, so without it the self marker is
        // neither moved nor turned here.
        if (!isShowRoute)
        {
            return;
        }

        if (!gameObject.activeInHierarchy)
        {
            return;
        } 

        UpdateMyselfPosition();
        UpdateSelfTurn();
        UpdateRoute();
    }

    /// <summary>
    /// 更新队友和敌对玩家等位置
    /// </summary>
    void DoUpdateTeamsAndHostile()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        UpdateTeammatesPosition();
        UpdateHostilePlayerPos();
        UpdateFriendlyPlayers();
    }

    /// <summary>
    /// 进行更新
    /// </summary>
    void DoTotalUpdate()
    {
        // Both invokes repeat after a 0.1 second delay. A new updateRouteTime or
        // updateTeamAndHostileTime only takes effect the next time they are scheduled.
        if (isShowRoute)
        {
            InvokeRepeating("DoUpdateRouteInfo", 0.1f, updateRouteTime);
        }
        InvokeRepeating("DoUpdateTeamsAndHostile", 0.1f, updateTeamAndHostileTime);
    }

    /// <summary>
    /// 因为此界面在首页的始终显示所以需要关闭和世界地图共存的父窗口杂志UI和射线遮罩
    /// </summary>
    void CloseUselessObj()
    {
        // Only in the main window: turns off the shared parent object and this collider, and shows
        // the background texture.
        if (isInMainWin)
        {
            contorollMoveMentObj.SetActive(false);
            myCollider.enabled = false;
            bgTexture.SetActive(true);

        }
    }


    /// <summary>
    /// 地图的行走图更新
    /// </summary>
    void UpDateMiniMap()
    {
        // A flipped map uses the texture whose name carries the suffix "_02".
        string minimap = MapService.instance.CurMap.flipMap ? GameService.currMap.minMapRes + "_02" : GameService.currMap.minMapRes;

        // Loads only when the name changed, so repeated refreshes on the same map skip the load.
        if (!string.IsNullOrEmpty(minimap) && !string.Equals(minimap, mLastMinMapRes))
        {
            mLastMinMapRes = minimap;
            List<AssetBundleInfo> newABInfos = new List<AssetBundleInfo>();
            Texture tex = ResourcesService.Load<Texture>(minimap, newABInfos, false);
            if (tex != null)
            {
                Texture lastTex = txtMinimap.mainTexture;
                txtMinimap.mainTexture = tex;
                // Old bundles are released only after the new texture is in place. On a failed
                // load the new bundles are released instead and the old texture stays.
                AssetBundleService.DecAssetBundles(mMapTexABIs);
                mMapTexABIs = newABInfos;
            }
            else
            {
                AssetBundleService.DecAssetBundles(newABInfos);
            }
        }
        List<MapCfgWaveObjectModel> objs = MapService.GetAllNPCObjects();
        InitMapNPCPosition(objs);
    }

    void InitMapNPCPosition(List<MapCfgWaveObjectModel> objects)
    {
        // With no objects every marker is hidden; otherwise markers past the object count are
        // hidden.
        if (objects == null || objects.Count < 1)
        {
            for (int i = 0; i < mMinimapNpcs.Count; i++)
            {
                OpenOrClose(mMinimapNpcs[i].gameObject, false);
            }
        }
        else
        {
            // Hiding starts at index Count-1, and the loop below sets that marker's state again.
            for (int j = objects.Count - 1; j < mMinimapNpcs.Count; j++)
            {
                OpenOrClose(mMinimapNpcs[j].gameObject, false);
            }
        }
       
        if (objects != null)
        {
            // Markers take objects in order by index. Each marker is shown only when its object
            // has isShowInMiniMap, and isInMainWin is set before liteDatum.
            for (int i = 0; i < objects.Count && i < mMinimapNpcs.Count; ++i)
            {
                OpenOrClose(mMinimapNpcs[i].gameObject, objects[i].isShowInMiniMap);
                mMinimapNpcs[i].isInMainWin = this.isInMainWin;
                mMinimapNpcs[i].liteDatum = objects[i];
                if (!isShowNpcName)
                {
                    // Name and background are hidden again on every refresh while isShowNpcName is
                    // off.
                    mMinimapNpcs[i].ShowPointOnly();
                }
            }
        }
    }

    void UpdatTransfers()
    {
        // Five transfer markers exist: transfers beyond five are not shown, and unused markers are
        // hidden.
        List<MapTransferModel> tras = GameService.currMap.staticTransfers;
 
        for (int i = 0; i < transfers.Count; i++)
        {
            if (i < tras.Count)
            {
                transfers[i].IsInMainWin = isInMainWin;
                transfers[i].liteDatum = tras[i];
                OpenOrClose(transfers[i].gameObject, true);
            }
            else
            {
                OpenOrClose(transfers[i].gameObject, false);
            }

        }
    }

    /// <summary>
    /// 更新自己的位置
    /// </summary>
    void UpdateMyselfPosition()
    { 
        if ((ZoneService.selfActor != null))
        {
           mMiniMapPos = MapService.WorldPosToMiniPos(ZoneService.selfActor.position);

            // Same mirroring as the other markers: minimap position (0.25, 0.5) on a 400x400
            // texture gives (100, 200), or (300, 200) when flipped.
            if (MapService.instance.CurMap.flipMap)
            {
                myPosItem.localPosition = new Vector3((1 - mMiniMapPos.x) * sceneMapTxt.width, (1 - mMiniMapPos.y) * sceneMapTxt.height, 0);
            }
            else
            {
                myPosItem.localPosition = new Vector3(mMiniMapPos.x * sceneMapTxt.width, mMiniMapPos.y * sceneMapTxt.height, 0);
            }
            
        }
    }

    /// <summary>
    /// 更新自身转向
    /// </summary>
    void UpdateSelfTurn()
    {
        myPosItem.localEulerAngles = MapService.instance.GetSelfTurn();
    }

    /// <summary>
    /// 更新路径点
    /// </summary>
    void UpdateRoute()
    {
        if (ZoneService.ctrlledActor != null)
        {
            if (ZoneService.ctrlledActor.moveAction == null)
            {
                return;
            }
            if (ZoneService.ctrlledActor.moveAction.agent == null)
            {
                return;
            }

            // Without a path the dots are hidden, and the next path will be drawn from scratch.
            if (ZoneService.ctrlledActor.moveAction.agent.hasPath)
            {
                NavMeshPath path = ZoneService.ctrlledActor.moveAction.agent.path;
                // The final corner of the agent's path is the destination.
                Vector3 rawDes = path.corners[path.corners.Length - 1];
                // With the same destination and no forced refresh, the path is not rebuilt.
                // Instead the dot nearest the player is removed once the self marker comes within
                // minDis divided by the square root of two of it (about 7.07 pixels when minDis is
                // 10), so the trail shrinks as the player walks.
                if (mLastDest == rawDes && !IsRefreshRoute)
                {
                    if (mVisibleRoutes != null && mVisibleRoutes.Count > 0)
                    {
                        var last = mVisibleRoutes[mVisibleRoutes.Count - 1];
                        if ((last.localPosition - myPosItem.localPosition).sqrMagnitude < minDis * minDis / 2)
                        {
                            last.gameObject.SetActive(false);
                            mVisibleRoutes.RemoveAt(mVisibleRoutes.Count - 1);
                        }
                    }
                    return;
                }
                // Remembers the destination and clears the forced flag before redrawing.
                mLastDest = rawDes;
                IsRefreshRoute = false;
                RefreshRoute(path);
            }
            else
            {
                CloseAllRouteItem();
                IsRefreshRoute = true;
            }
        }
    }

    /// <summary>
    /// 关闭路径点
    /// </summary>
    void CloseAllRouteItem()
    {
        for (int i = 0, imax = routeItemList.Count; i < imax; i++)
        {
            OpenOrClose(routeItemList[i], false);
        }
        OpenOrClose(routeGuideIcon.gameObject, false);
    }

    /// <summary>
    /// Converts each path corner to texture pixels, places dots at fixed spacing along the path,
    /// and shows them.
    /// </summary>
    void RefreshRoute(NavMeshPath path)
    {
        List<Vector2> miniMapPosList = new List<Vector2>();

        // The flip flag is read per corner, with the same mirroring as the self marker.
        for (int i = 0; i < path.corners.Length; i++)
        {
            Vector2 miniMapPos = MapService.WorldPosToMiniPos(path.corners[i]);
            bool isFlip = MapService.instance.CurMap.flipMap;
            miniMapPosList.Add(new Vector2((isFlip ? (1 - miniMapPos.x) : miniMapPos.x) * sceneMapTxt.width, (isFlip ? (1 - miniMapPos.y) : miniMapPos.y) * sceneMapTxt.height));
        }

        // mVisibleRoutes is refilled by ShowRoute with the dots it turns on.
        mVisibleRoutes.Clear(); //route

        List<Vector2> ponits = GetRoutePointNew(miniMapPosList);

        ShowRoute(ponits);
    }

    #region 旧路径点算法

    /// <summary>
    /// 选出路径需要显示的点的集合
    /// </summary>
    /// <param name="cornors">路径的角的集合</param>
    /// <returns></returns>
    List<Vector2> GetRoutePoint_veldelio(List<Vector2> cornors)
    {
        // Older spacing routine that walks from the last corner back to the first; RefreshRoute
        // uses GetRoutePointNew. Fewer than two corners give an empty list.
        if (cornors.Count < 2)
        {
            return new List<Vector2>();
        }

        List<Vector2> pointList = new List<Vector2>();

        float twoCornerDis = 0;

        float leastDis = this.minDis;

        float traveledDis = 0;

        float currentDis = this.minDis;

        Vector2 startPoint = cornors[cornors.Count - 1];
        Vector2 currentPoint = startPoint;

        pointList.Add(currentPoint);

        for (int i = cornors.Count - 2; i >= 0; i--)
        {

            Vector2 tempTarget = cornors[i];

            Vector2 direction = tempTarget - startPoint;
            twoCornerDis = direction.magnitude;
            direction.Normalize();

            while (true)
            {
                traveledDis += leastDis;
                if (traveledDis >= twoCornerDis)
                {
                    currentDis = twoCornerDis - traveledDis;
                    break;
                }
                currentPoint = startPoint + direction * currentDis;
                pointList.Add(currentPoint);
                currentDis = this.minDis;
            }

            startPoint = tempTarget;
        }

        return pointList;
    }
    #endregion

    /// <summary>
    /// 刷新点的算法2.0
    /// </summary>
    /// <param name="MiniMapPos">路线Corner列表</param>
    /// <returns></returns>
    List<Vector2> GetRoutePointNew(List<Vector2> MiniMapPos)
    {
        List<Vector2> sourcePos = MiniMapPos;

        List<Vector2> routePosList = new List<Vector2>();
        List<Vector2> vecTemp = new List<Vector2>();
        List<Vector2> posList_OneRound = new List<Vector2>();

        float usedLength = 0;
        // The walk starts at the last corner (the destination) and goes back to the first, so the
        // result runs from the destination towards the player.
        routePosList.Add(sourcePos[sourcePos.Count - 1]);

        for (int i = sourcePos.Count - 1; i > 0; i--)
        {
            posList_OneRound.Clear();
            vecTemp.Clear();
            vecTemp.Add(sourcePos[i]);
            vecTemp.Add(sourcePos[i - 1]);
            float unUsedLength = 0;
            // usedLength carries the distance walked since the last placed dot into the next
            // segment, which keeps the spacing even across corners.
            posList_OneRound = GetPonitsNew(vecTemp, usedLength, out unUsedLength);
            usedLength = unUsedLength;
            if (posList_OneRound.Count > 0)
            {
                routePosList.AddRange(posList_OneRound);
            }
        }

        return routePosList;
    }
    
    /// <summary>
    /// 取得路线两个点之间所需要计算的点
    /// </summary>
    /// <param name="twoCorner">两个点</param>
    /// <param name="unUsedLength">当前点与上次计算点的未用距离</param>
    /// <param name="m_UnUsed">返回的未用距离</param>
    /// <returns></returns>
    List<Vector2> GetPonitsNew(List<Vector2> twoCorner, float unUsedLength, out float m_UnUsed)
    {
        List<Vector2> refreshPoints = twoCorner;
        float unUsedLen = unUsedLength;

        if (twoCorner.Count < 2)
        {
            m_UnUsed = unUsedLength;
            return new List<Vector2>();
        }

        float dis_TwoCorner = Vector2.Distance(refreshPoints[0], refreshPoints[1]);

        List<Vector2> posList = new List<Vector2>();

        // shelfLength is how much more distance is needed before the next dot is due.
        float shelfLength = minDis - unUsedLen;
        if (dis_TwoCorner >= shelfLength)
        {
            int addPointNub = 0;
            Vector2 dirVec2 = (refreshPoints[1] - refreshPoints[0]).normalized;
            Vector2 addVec2 = dirVec2 * minDis;

            // With minDis 10, a carry of 5 and a 12-pixel segment give shelfLength 5, one dot 5
            // pixels in, and a new carry of 7.
            if (unUsedLen != 0)
            {
                Vector2 firstPoint = refreshPoints[0] + dirVec2 * shelfLength;
                dis_TwoCorner = dis_TwoCorner - shelfLength;

                if (dis_TwoCorner >= minDis)
                {
                    // For example, a carry of 5 and a 30-pixel segment put the first dot at 5 and
                    // leave 25. That gives 2 more dots at 15 and 25 and a carry of 5.
                    addPointNub = (int)(dis_TwoCorner / minDis);
                    m_UnUsed = dis_TwoCorner % minDis;
                    return calculatePointPosNew(firstPoint, addVec2, addPointNub);
                }
                else
                {
                    m_UnUsed = dis_TwoCorner;
                    posList.Add(firstPoint);
                    return posList;
                }
            }
            else
            {
                // With no carry, a 25-pixel segment yields 2 steps and a carry of 5, giving dots
                // at 10 and 20.
                addPointNub = (int)(dis_TwoCorner / minDis);
                m_UnUsed = dis_TwoCorner % minDis;

                posList = calculatePointPosNew(twoCorner[0], addVec2, addPointNub);
                // The segment start is dropped because it is either the destination already added
                // or a dot the previous segment placed exactly on this corner.
                posList.RemoveAt(0);

                return posList;
            }
        }
        else
        {
            // A segment shorter than the remaining distance gets no dot, and its length is added
            // to the carry.
            m_UnUsed = (unUsedLen + dis_TwoCorner);
            return posList;
        }
    }

    /// <summary>
    /// 根据所需计算的点数返回点的集合
    /// </summary>
    /// <param name="firstPoint">起始点</param>
    /// <param name="addVec2">步骤</param>
    /// <param name="AddTime">次数</param>
    /// <returns></returns>
    List<Vector2> list_cal = new List<Vector2>();
    /// <summary>
    /// Returns the shared list_cal buffer, which is cleared on every call. Callers must copy or use
    /// it before the next call, as GetRoutePointNew does with AddRange.
    /// </summary>
    List<Vector2> calculatePointPosNew(Vector2 firstPoint, Vector2 addVec2, int AddTime)
    {
        list_cal.Clear();

        // The result holds firstPoint plus AddTime steps, so AddTime + 1 points.
        Vector2 vec_Cal = firstPoint;
        list_cal.Add(vec_Cal);

        for (int i = 0; i < AddTime; i++)
        {
            vec_Cal = vec_Cal + addVec2;
            list_cal.Add(vec_Cal);
        }
        return list_cal;
    }

    /// <summary>
    ///  生成路线点
    /// </summary>
    /// <param name="routeItemPosList">点集合</param>
    void ShowRoute(List<Vector2> routeItemPosList)
    {
        List<Vector2> posRoute = routeItemPosList;

        if (posRoute != null && posRoute.Count > 0)
        {
            // The first point is the destination; the guide icon goes there, and dot 0 sits on it
            // as well.
            Vector2 endItemPos = posRoute[0];
            routeGuideIcon.localPosition = new Vector3(endItemPos.x, endItemPos.y, 0);
            OpenOrClose(routeGuideIcon.gameObject, true);
        }
        else
        {
            OpenOrClose(routeGuideIcon.gameObject, false);
        }

        // Dots are used for every point except the last one, the one nearest the player; pool
        // entries from Count-1 onwards are hidden.
        for (int i = posRoute.Count - 1; i < routeItemList.Count; i++)
        {
            OpenOrClose(routeItemList[i], false);
        }
        // At most MostRoutPoint dots are shown, and extra points are dropped.
        for (int i = 0; i < posRoute.Count - 1 && i < routeItemList.Count; i++)
        {
            routeItemList[i].transform.localPosition = new Vector3(posRoute[i].x, posRoute[i].y, 0);
            OpenOrClose(routeItemList[i], true);
            mVisibleRoutes.Add(routeItemList[i].transform);
        }
    }
    
    /// <summary>
    /// Toggle that tolerates null and calls SetActive only when the state actually changes.
    /// </summary>
    void OpenOrClose(GameObject go, bool open)
    {
        if (go == null)
        {
            return;
        }

        if (go.activeSelf != open)
        {
            go.SetActive(open);
        }
    }

    /// <summary>
    /// 更新点的位置
    /// </summary>
    /// <param name="showModels">显示对象的集合</param>
    ///  <param name="totalObjList">对象池</param>
    void UpdatePointsPosition(List<ZoneObject> showModels, List<GameObject> totalObjList)
    {
        // Pool entries past the number of players are hidden. Entries whose player is null or has
        // no Role keep their previous state and position.
        for (int i = showModels.Count; i < totalObjList.Count; i++)
        {
            OpenOrClose(totalObjList[i], false);
        }

        Vector2 miniMapPos;
        GameObject go;
        Vector3 unityPos3d = Vector3.zero;

        for (int i = 0, imax = showModels.Count; i < imax; i++)
        {
            if (showModels[i] == null || showModels[i].Role == null)
            {
                continue;
            }

            RoleModel actor = showModels[i].Role;
            unityPos3d.Set(actor.position.x, actor.position.y, actor.position.z);
            miniMapPos = MapService.WorldPosToMiniPos(unityPos3d);

            // Players beyond the pool size get no marker.
            if (totalObjList.Count > i&& totalObjList[i] != null)
            {
                go = totalObjList[i];
                bool isFlip = MapService.instance.CurMap.flipMap;
                go.transform.localPosition = new Vector3((isFlip ? (1 - miniMapPos.x) : miniMapPos.x) * sceneMapTxt.width, (isFlip ? (1 - miniMapPos.y) : miniMapPos.y) * sceneMapTxt.height, 0);
                OpenOrClose(go, true);
                if (isInMainWin)
                {
                    MapService.instance.SetObjectSize(go.transform);
                }
            }
        }
    }

    /// <summary>
    /// 位于地图上的玩
    /// </summary>
    void UpdateFriendlyPlayers()
    {
        List<ZoneObject> showModels = MapService.instance.GetFriendlyPlayers();
        UpdatePointsPosition(showModels, friendlyItemList);
    }

    /// <summary>
    /// 更新我的队友的位置
    /// </summary>
    void UpdateTeammatesPosition()
    {
        List<ZoneObject> showModels = MapService.instance.GetSameMapTeammates();
        UpdatePointsPosition(showModels, myTeamsList);
    }

    /// <summary>
    /// 更新敌人位置
    /// </summary>
    void UpdateHostilePlayerPos()
    {
        List<ZoneObject> showModels = MapService.instance.GetHostilePlayers();
        UpdatePointsPosition(showModels, myHostileList);
    }

    #region PVP地图

    /// <summary>
    /// 切换地图待满地图'人数'
    /// </summary>
    void WhenChangeMap()
    {
        // Grows the hostile pool when the new map allows more players than there are markers; the
        // loop runs from the current count up to maxNub.
        if (myHostileList.Count < GameService.currMap.max_player)
        {
            for (int i = myHostileList.Count, imax = maxNub; i < imax; i++)
            {
                myHostileList.Add(GoHelper.Instantiate((Object)hostilePlayerItem, hostilePlayersPosParent));
            }
        }
    }

    /// <summary>
    /// 离开PK场景的协议 
    /// </summary>
    void OnLeavePkScene(bool isActive = false)
    {
        // Sets every hostile marker to isActive, which by default hides them all on leaving a PK
        // scene.
        for (int i = 0, imax = myHostileList.Count; i < imax; i++)
        {
            OpenOrClose(myHostileList[i].gameObject, isActive);
        }
    }
    #endregion
}

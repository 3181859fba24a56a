using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Drives entering the world and moving between maps. GotoMap leaves the current map, loads the
/// new one behind the map transfer window and enters it; the first map after a role is selected
/// also enters the game. GotoLogin puts everything back to the state before a role was chosen.
/// Listeners hear each step through the Evts delegates, in the order leave, leave after the
/// loading window is up, loaded, entered.
/// </summary>
public class GameService : Singleton<GameService>
{
    /// <summary>
    /// Where the map change stands. It stays at enteredMap while the player is in a map.
    /// </summary>
    public enum LoadingState
    {
        idle,           // no map (before the first map and after returning to login)
        leavingMap,     // the old map is being left
        loadingMap,     // the new map's scene is loading
        mapLoaded,      // the scene is loaded, the player has not entered yet
        enteredMap,     // the player is in the map
    }

    public static LoadingState loadingState { get; private set; }

    /// <summary>
    /// The map being loaded or entered; null before the first map and after returning to login.
    /// </summary>
    public static MapModelBase currMap { get; private set; }
    public static int currMapCfgId { get { return currMap != null ? currMap.cfgId : 0; } }

    /// <summary>
    /// Config id of the map left by the last change, 0 when there was none.
    /// </summary>
    public static int lastMapCfgId { get; private set; }

    /// <summary>
    /// True when the last change went to the same map again, so its scene was not reloaded.
    /// </summary>
    public static bool mapIsSame { get; private set; }

    /// <summary>
    /// True from the first map entered after a role is selected until the return to login.
    /// </summary>
    public static bool isEnterGame { get; private set; }

    public static bool isLoading
    {
        get { return loadingState == LoadingState.leavingMap || loadingState == LoadingState.loadingMap || loadingState == LoadingState.mapLoaded; }
    }

    public static bool isEnterdMap { get { return loadingState == LoadingState.enteredMap; } }

    /// <summary>
    /// Tasks run their automatic commands only while the player is in a map.
    /// </summary>
    public static bool taskEnable { get { return isEnterGame && isEnterdMap; } }

    /// <summary>
    /// Progress of the map change for the loading bar, 0 to 1.
    /// </summary>
    public static float transProcress { get { return LoadingService.progress; } }

    public static Action onLeaveMapEvts;
    public static Action onLeaveMapAfterLoadingEvets;
    public static Action onMapLoadedEvts;
    public static Action onEnterMapEvts;
    public static Action onEnterGameEvts;
    /// <summary>
    /// One-shot handlers queued while a map is loading (level triggers hit before the player
    /// entered); each runs once when the map is entered and is then removed.
    /// </summary>
    public static Action onBroadLevelEvts;

    static bool gFirstEnter;
    static bool gPauseLoading;
    static Coroutine gGotoMapCo;

    /// <summary>
    /// Marks the next map entered as the entry into the game.
    /// </summary>
    public static void SetFirstEnter(bool value)
    {
        gFirstEnter = value;
    }

    /// <summary>
    /// Holds a loaded map at mapLoaded (a scene script plays first) until called with false.
    /// </summary>
    public static void SetPauseLoading(bool value)
    {
        gPauseLoading = value;
    }

    /// <summary>
    /// Back to the login screen: no map, not in game, and the login play mode set.
    /// </summary>
    public static void GotoLogin()
    {
        if (instance != null && gGotoMapCo != null)
        {
            instance.StopCoroutine(gGotoMapCo);
        }
        gGotoMapCo = null;

        if (currMap != null)
        {
            lastMapCfgId = currMap.cfgId;
        }
        currMap = null;
        mapIsSame = false;
        isEnterGame = false;
        gFirstEnter = false;
        gPauseLoading = false;
        onBroadLevelEvts = null;
        loadingState = LoadingState.idle;

        PlayingMethodModel loginPM = null;
        if (SetService.gPlayingMethodModelSet != null)
        {
            loginPM = SetService.gPlayingMethodModelSet.FindModel(x => x.funcId == (int)PlayingMethodModel.PlayingMethodType.login);
        }
        if (PlayingMethodService.gPlayingMethod != loginPM)
        {
            PlayingMethodService.Exit();
            PlayingMethodService.SetPlayingMethod(loginPM);
            PlayingMethodService.Exited();
            PlayingMethodService.Enter();
        }
    }

    /// <summary>
    /// Leaves the current map and loads and enters map. A change already running is replaced.
    /// </summary>
    public static void GotoMap(MapModelBase map)
    {
        if (map == null)
            return;

        if (gGotoMapCo != null)
        {
            instance.StopCoroutine(gGotoMapCo);
        }
        gGotoMapCo = instance.StartCoroutine(GotoMapCo(map));
    }

    static void RaiseEvts(Action evts, string name)
    {
        if (evts == null)
            return;
        try
        {
            evts();
        }
        catch (Exception e)
        {
            Debug.LogException(new Exception(name, e));
        }
    }

    static IEnumerator GotoMapCo(MapModelBase map)
    {
        Debug.LogFormat("GotoMap: {0}", map);

        // 离开旧地图
        bool hadMap = currMap != null && loadingState != LoadingState.idle;
        mapIsSame = hadMap && currMap.cfgId == map.cfgId;
        loadingState = LoadingState.leavingMap;
        if (hadMap)
        {
            RaiseEvts(onLeaveMapEvts, "onLeaveMapEvts");
        }
        PlayingMethodService.Exit();

        LoadingService.BeginLoading();
        UIDefWinService.OpenMapTransWin(map, ZoneObjectService.selfLevel);
        yield return null;

        RaiseEvts(onLeaveMapAfterLoadingEvets, "onLeaveMapAfterLoadingEvets");

        // 加载新地图
        loadingState = LoadingState.loadingMap;
        lastMapCfgId = currMap != null ? currMap.cfgId : 0;
        currMap = map;
        ZoneService.BeginLoadScene();
        PlayingMethodService.SetPlayingMethod(map.playingMethod);

        LoadingService.PushRate(0.9f);
        if (!mapIsSame)
        {
            yield return PlayingMethodVMFactory.Load(map.playingMethod, map);
        }
        LoadingService.PopRate();

        PlayingMethodService.Exited();
        ZoneService.EndLoadScene();

        loadingState = LoadingState.mapLoaded;
        App.BroadcastMapLoaded();
        RaiseEvts(onMapLoadedEvts, "onMapLoadedEvts");

        // A scene script may hold the entry until it has played.
        while (gPauseLoading)
        {
            yield return null;
        }

        LoadingService.EndLoading();
        yield return null;

        // 进入地图
        loadingState = LoadingState.enteredMap;
        GameFacade.QuestLoadMapOk();

        if (gFirstEnter)
        {
            gFirstEnter = false;
            isEnterGame = true;
            App.BroadcastEnterGame(false);
            RaiseEvts(onEnterGameEvts, "onEnterGameEvts");
        }

        PlayingMethodService.Enter();
        RaiseEvts(onEnterMapEvts, "onEnterMapEvts");

        Action broad = onBroadLevelEvts;
        onBroadLevelEvts = null;
        RaiseEvts(broad, "onBroadLevelEvts");

        UIDefWinService.CloseMapTransWin();
        gGotoMapCo = null;
    }

    public static void ClearUnvalidRef()
    {
        onLeaveMapEvts = DelegateHelper.ClearNullTarget(onLeaveMapEvts);
        onLeaveMapAfterLoadingEvets = DelegateHelper.ClearNullTarget(onLeaveMapAfterLoadingEvets);
        onMapLoadedEvts = DelegateHelper.ClearNullTarget(onMapLoadedEvts);
        onEnterMapEvts = DelegateHelper.ClearNullTarget(onEnterMapEvts);
        onEnterGameEvts = DelegateHelper.ClearNullTarget(onEnterGameEvts);
        onBroadLevelEvts = DelegateHelper.ClearNullTarget(onBroadLevelEvts);
    }
}

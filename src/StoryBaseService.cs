/*
 * Plays three kinds of story content: one-off cut scenes, map-bound "cut scene2" stories started
 * and ended by server pushes, and chapter views. Each kind keeps its current instance and asset
 * bundle list in static fields, and each new load first clears what the last one loaded. Playing a
 * cut scene or chapter sets the story bit in ZoneInputService's input mask, and stopping it clears
 * that bit. Story start pushes record the model and story_time in cutScene2Dic, and map enter and
 * leave events load or clear the matching instance. Listeners follow playback through the static
 * Action events.
 */
using UnityEngine;
using CinemaDirector;
using GameSprotoType;
using GameS2CSprotoType;
using System;
using System.Collections.Generic;

/// <summary>
/// 剧情系统。
/// </summary>
public class StoryBaseService : Singleton<StoryBaseService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Raised only when the cut scene prefab was instantiated; a failed load only logs.
    /// </summary>
    public static Action onPlayCutSceneEvts;

    public static Action onStopCutSceneEvts;

    public static Action onSkipCutSceneEvts;

    public static Action onDestroyChatperEvts;

    public static Action<int> onAddCutScene2EVts;

    public static Action<int> onRemoveCutScene2Evts;

    /// <summary>
    /// Bundles of the current one-off cut scene; ClearCutScene releases them before the next load
    /// fills the list again.
    /// </summary>
    private static List<AssetBundleInfo> gCutSceneABIs = new List<AssetBundleInfo>();

    private static GameObject gCutSceneInst;

    public static Action onChangeCameraEvt;

    /// <summary>
    /// Server-started stories keyed by model, each with the story_time from its start push; the end
    /// push removes the entry.
    /// </summary>
    private static Dictionary<CutScene2Model, long> cutScene2Dic = new Dictionary<CutScene2Model, long>();

    /// <summary>
    /// Actor classify mapped to a career id, filled from the actor_list of start pushes; shown code
    /// only adds to it or overwrites it.
    /// </summary>
    private static Dictionary<int, int> mActorDic = new Dictionary<int, int>();

    /// <summary>
    /// Both cameras are removed from CameraService and set to null when a cut scene stops.
    /// </summary>
    public static Camera lastCamera;

    public static Camera currCamera;

    private static GameObject gCutScene2Inst;

    /// <summary>
    /// Model of the cut scene2 now on screen; RemoveCutScene2 compares against it to decide whether
    /// to tear the instance down.
    /// </summary>
    private static CutScene2Model gCutScene2Model;

    private static List<AssetBundleInfo> gCutScene2ABIs = new List<AssetBundleInfo>(); 

    public static Action onPlayChapterEvts;

    public static Action onStopChapterEvts;

    private static List<AssetBundleInfo> gCurrChapterABIs = new List<AssetBundleInfo>(); 

    /// <summary>
    /// Window opened by OpenSkipWin; SetSkipWinVisible acts on it only while it is set.
    /// </summary>
    private static WindowModel gSkipWin;

    #region implements IService
     
    /// <summary>
    /// Map changes drive cut scene2 loading, and server pushes add and remove stories; OnDestroy
    /// must detach these same four handlers.
    /// </summary>
    void Awake()
    {
        GameService.onLeaveMapEvts += OnLeaveMap;
        GameService.onEnterMapEvts += OnEnterMap;
        EventService.GSPushEvents.OnStoryStart += AddCutScene2;
        EventService.GSPushEvents.OnStroyEnd += RemoveCutScene2;
    }

    void OnDestroy()
    {
        GameService.onLeaveMapEvts -= OnLeaveMap;
        GameService.onEnterMapEvts -= OnEnterMap;
        EventService.GSPushEvents.OnStoryStart -= AddCutScene2;
        EventService.GSPushEvents.OnStroyEnd -= RemoveCutScene2;
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllCutScene2Model(SetService.gCutScene2ModelSet);
    }
    #endregion

    #region cut scene

    public static CutSceneModel currCutScene { get; private set; }

    public static bool cutSceneIsPlaying { get; private set; }

    public static bool playCutScene { get; private set; }

    public static bool showOnStoryPlaySkip { get; private set; }
    /// <summary>
    /// Destroys the instance and releases its bundles, passing 2.0f as the second argument to
    /// DecAssetBundles.
    /// </summary>
    private static void ClearCutScene()
    {
        MonoBehaviour.Destroy(gCutSceneInst);
        gCutSceneInst = null;
        AssetBundleService.DecAssetBundles(gCutSceneABIs, 2.0f);
    }

    public static void LoadCutScene(int cfgId)
    {
        // Finds or creates the model with cfgId as both arguments and keeps it as currCutScene,
        // whose skip flags the string overload reads.
        currCutScene = SetService.FindElseCreateCutSceneModel(cfgId, cfgId);
        LoadCutScene(currCutScene.sceneName, currCutScene.skip);
    }

    public static void LoadCutScene(string cutScene, bool showOnStoryPlay = true)
    {
        // An empty name logs and returns before any state changes, so input and the previous
        // instance stay as they were.
        if (string.IsNullOrEmpty(cutScene))
        {
            Debug.Log("Load cut scene is null!");
            return;
        }
        if (null != currCutScene && currCutScene.skip)
        {
            // Schedules the skip window by method name after showSkipTime, and StopCutSceneEvt
            // cancels it by the same name. Renaming OpenSkipWin breaks both calls.
            Singleton<StoryBaseService>.instance.Invoke("OpenSkipWin", currCutScene.showSkipTime);
        }
        ZoneInputService.ChangeInputMask(ZoneInputService.cStoryInput, true);
        ClearCutScene();
        gCutSceneInst = ResourcesService.LoadAndInstance(cutScene, null, gCutSceneABIs);
        LogService.LogLoadStory(cutScene);
		// Set even when the load fails, so StopCutSceneEvt still undoes the input mask and cameras
		// afterwards.
		playCutScene = true;
        cutSceneIsPlaying = null != gCutSceneInst;
        if (cutSceneIsPlaying)
        {
            if (null != onPlayCutSceneEvts)
            {
                onPlayCutSceneEvts();
            }
        }
        else
        {
            Debug.Log("Cut scene load error: " + cutScene);
        }
    }

    public static void UnloadCutScene()
    {
        ClearCutScene();
        cutSceneIsPlaying = false;
        StopCutSceneEvt();
    }

    /// <summary>
    /// Guarded by playCutScene, so a second call, or a call with no cut scene started, does
    /// nothing.
    /// </summary>
    public static void StopCutSceneEvt()
    {
		if (!playCutScene)
			return;
		
		playCutScene = false;

        if (Singleton<StoryBaseService>.instance)
        {
            Singleton<StoryBaseService>.instance.CancelInvoke("OpenSkipWin");
        }
        ZoneInputService.ChangeInputMask(ZoneInputService.cStoryInput, false);
        CameraService.RemoveCamera(currCamera);
        CameraService.RemoveCamera(lastCamera);
        currCamera = null;
        lastCamera = null;
        // UI and the main camera come back unless the current model has noShowUI set; with no
        // model they always come back.
        if (null == currCutScene || !currCutScene.noShowUI)
        {
            UIService.ShowNormalPanel();
            CameraService.OpenMainCamera();
        }
        DeviceService.SetScreenResolute(DeviceService.Device_Resolution);
        if (null != onStopCutSceneEvts)
        {
            onStopCutSceneEvts();
        }
    }

    /// <summary>
    /// Only notifies listeners; unloading is left to whoever handles the event.
    /// </summary>
    public static void SkipCutScene()
    {
        Debug.Log(null == onSkipCutSceneEvts);
        if (null != onSkipCutSceneEvts)
        {
            onSkipCutSceneEvts();
        }
    }

    public static void OnChangeCamera()
    {
        if (null != onChangeCameraEvt)
        {
            onChangeCameraEvt();
        }
    }
    #endregion
    
    #region cut scene2

    /// <summary>
    /// Also forgets gCutScene2Model, so RemoveCutScene2 afterwards finds no match and does nothing
    /// more.
    /// </summary>
    public static void ClearCutScene2()
    {
        MonoBehaviour.Destroy(gCutScene2Inst);
        gCutScene2Inst = null;
        gCutScene2Model = null;
        AssetBundleService.DecAssetBundles(gCutScene2ABIs);
    }

    public static int GetActorCareerId(int classify)
    {
        // Returns 0 for a classify no story start has reported.
        if (null != mActorDic && mActorDic.ContainsKey(classify))
            return mActorDic[classify];
        return 0;
    }

    static void AddActor(int classify,int id)
    {
        if (mActorDic.ContainsKey(classify))
            mActorDic[classify] = id;
        else
            mActorDic.Add(classify, id);
    }

    /// <summary>
    /// Unknown party ids are dropped. A repeated start overwrites the stored story_time, and the
    /// instance is loaded only when the model's map is the current map. Otherwise OnEnterMap loads
    /// it later.
    /// </summary>
    static void AddCutScene2(game_s2c_story_start.request request)
    {
        if (null == cutScene2Dic)
        {
            cutScene2Dic = new Dictionary<CutScene2Model, long>();
        }

        if (null != cutScene2Dic && request != null)
        {
            CutScene2Model model = SetService.gCutScene2ModelSet.GetModel((int)request.party_id);
            if (model == null)
                return;

            if (cutScene2Dic.ContainsKey(model))
            {
                cutScene2Dic[model] = request.story_time;
            }
            else
            {
                cutScene2Dic.Add(model, request.story_time);
            }

            if (request.HasActor_list)
            {
                for(int i=0,max=request.actor_list.Count;i<max;i++)
                {
                    AddActor((int)request.actor_list[i].classify,(int)request.actor_list[i].career);
                }
            }

            if (model.mapId == GameService.currMapCfgId)
            {
                LoadCutScene2(model);
            }

            if (null != onAddCutScene2EVts)
            {
                onAddCutScene2EVts((int)request.party_id);
            }
        }
    }

    /// <summary>
    /// Removes the record and tears down the instance only if it is the one on screen; listeners
    /// get the party id either way.
    /// </summary>
    static void RemoveCutScene2(game_s2c_stroy_end.request request)
    {
        if (null != cutScene2Dic && request != null)
        {
            CutScene2Model model = SetService.gCutScene2ModelSet.GetModel((int)request.party_id);
            if (model == null)
                return;

            cutScene2Dic.Remove(model);

            if (gCutScene2Model == model)
            {
                ClearCutScene2();
            }

            if (null != onRemoveCutScene2Evts)
            {
                onRemoveCutScene2Evts((int)request.party_id);
            }
        }
    }

    /// <summary>
    /// With scrub, the stored story_time (0 when absent) goes through
    /// TimerService.GetLeaveTimeByValidTime and the result becomes the running time before Play.
    /// That lets a story entered late resume part way through, while a fresh start plays from the
    /// beginning.
    /// </summary>
    public static void LoadCutScene2(CutScene2Model model, bool scrub = false)
	{
		if (string.IsNullOrEmpty(model.prefabPath))
		{
            Debug.Log("Load cut scene is null!");
			return;
		}
        ClearCutScene2();
        gCutScene2Model = model;
        gCutScene2Inst = ResourcesService.LoadAndInstance(gCutScene2Model.prefabPath, null, gCutScene2ABIs);

        Cutscene cutScene2 = null != gCutScene2Inst ? gCutScene2Inst.GetComponent<CinemaDirector.Cutscene>() : null;
        if (null != cutScene2)
        {
            if (scrub)
            {
                float time = TimerService.GetLeaveTimeByValidTime(cutScene2Dic.ContainsKey(model) ? cutScene2Dic[model] : 0L);
                cutScene2.SetRunningTime(time);
                cutScene2.Play();
            }
            else
            {
                cutScene2.Play();
            }
        }
	}

    /// <summary>
    /// Clears only a cut scene2 whose map id equals GameService.currMapCfgId at the time of the
    /// call.
    /// </summary>
    static void OnLeaveMap()
    {
        if (null != gCutScene2Model && gCutScene2Model.mapId == GameService.currMapCfgId)
        {
            ClearCutScene2();
        }
    }

    static void OnEnterMap()
    {
        // Looks for a recorded story on the map just entered and loads it with scrub, so it joins
        // at its elapsed point.
        CutScene2Model model = SetService.gCutScene2ModelSet.FindModel(x => x.mapId == GameService.currMapCfgId && null != cutScene2Dic && cutScene2Dic.ContainsKey(x));

        if (model != null)
        {
            LoadCutScene2(model, true);
        }
    }
    #endregion

    #region chapter scene

    public static ChapterModel currChapter { get; private set; }

    public static GameObject chapterView { get; private set; }

    public static bool chapterIsPlaying { get; private set; }

    /// <summary>
    /// Finds or creates the chapter model with cfgId as both arguments, then plays its prefab with
    /// its skip flag.
    /// </summary>
    public static void PlayChapter(int cfgId)
    {
        currChapter = SetService.FindElseCreateChapterModel(cfgId, cfgId);
        PlayChapter(currChapter.prefabName, currChapter.skip);
    }

    public static void PlayChapter(string prefabName, bool showOnStoryPlay = true)
    {
        if (string.IsNullOrEmpty(prefabName))
        {
            Debug.Log("Play chapter is null!");
            return;
        }
		// && binds tighter than ||, so the window opens when the current chapter has skip set or
		// when showOnStoryPlay is true. Unlike cut scenes it opens at once, not after a delay.
		if (null != currChapter && currChapter.skip || showOnStoryPlay)
		{
			Singleton<StoryBaseService>.instance.OpenSkipWin();
		}

        ZoneInputService.ChangeInputMask(ZoneInputService.cStoryInput, true);
        Singleton<UIService>.instance.ProtectInput(0.5f);
        UIService.ShowStoryPanel(false);

        // The previous chapter's bundles are released before the new prefab's bundles are
        // collected into the same list.
        AssetBundleService.DecAssetBundles(gCurrChapterABIs);
        chapterView = ResourcesService.LoadAndInstance(prefabName, null, gCurrChapterABIs);

        chapterIsPlaying = null != chapterView;
        if (chapterIsPlaying && null != onPlayChapterEvts)
        {
            onPlayChapterEvts();
        }
    }

    /// <summary>
    /// UI, input and stop listeners are restored only if a chapter was playing, but bundles are
    /// released on every call.
    /// </summary>
    public static void CloseChapter()
    {
        if (chapterIsPlaying)
        {
            chapterIsPlaying = false;
            UIService.ShowNormalPanel();
            ZoneInputService.ChangeInputMask(ZoneInputService.cStoryInput, false);
            if (null != onStopChapterEvts)
            {
                onStopChapterEvts();
            }
        }
        AssetBundleService.DecAssetBundles(gCurrChapterABIs);
    }

    /// <summary>
    /// Only notifies listeners; chapterView is not destroyed here.
    /// </summary>
    public static void DestroyChatper()
    {
        if (null != onDestroyChatperEvts)
        {
            onDestroyChatperEvts();
        }
    }
    #endregion

    #region win
    
    void OpenSkipWin()
    {
        // Kept in gSkipWin for SetSkipWinVisible.
        gSkipWin = UIService.OpenWin(9090002);
    }

    public static void SetSkipWinVisible(bool value)
    {
        if (null != gSkipWin)
        {
            gSkipWin.SetVisible(value);
        }
    }

    /// <summary>
    /// Resets flags and references only; instances, bundle lists and story records are left
    /// untouched.
    /// </summary>
    void onReturnToLogin()
    {
        currCutScene = null;
        cutSceneIsPlaying = false;
        playCutScene = false;
        currChapter = null;
        chapterView = null;
        chapterIsPlaying = false;
        currCamera = null;
        lastCamera = null;
        gSkipWin = null;
    }

    public static void ClearUnvalidRef()
    {
        // Each event is passed through DelegateHelper.ClearNullTarget and the result is stored
        // back.
        onPlayCutSceneEvts = DelegateHelper.ClearNullTarget(onPlayCutSceneEvts);
        onStopCutSceneEvts = DelegateHelper.ClearNullTarget(onStopCutSceneEvts);
        onSkipCutSceneEvts = DelegateHelper.ClearNullTarget(onSkipCutSceneEvts);
        onDestroyChatperEvts = DelegateHelper.ClearNullTarget(onDestroyChatperEvts);
        onChangeCameraEvt = DelegateHelper.ClearNullTarget(onChangeCameraEvt);
        onPlayChapterEvts = DelegateHelper.ClearNullTarget(onPlayChapterEvts);
        onStopChapterEvts = DelegateHelper.ClearNullTarget(onStopChapterEvts);
    }
    #endregion
}

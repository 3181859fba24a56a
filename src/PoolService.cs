/*
 * Keeps one ResPool per string key, built on demand from a typed requester, and hands out either
 * the pool's asset or clones of it, immediately or through queued asynchronous loading. Async
 * loads go into gLoaders and are run one at a time by LoaderRequestCo. When a pool finishes
 * loading, its waiting instance requesters move to gInstRequestors, which LateUpdate drains a few
 * per frame. Start builds the pool hierarchy and schedules a delayed-show sweep and periodic pool
 * GC. When remaining hot-update resources arrive, stale non-origin pools are destroyed and every
 * actor model rebuilds its visuals.
 */
using System.Collections.Generic;
using UnityEngine;

public class PoolService : Singleton<PoolService>
{
    /// <summary>
    /// Keys are a type prefix plus the path, e.g. "txt_" + path or "body_" + path + realPath, so
    /// one path requested as different kinds gets separate pools.
    /// </summary>
    static Dictionary<string, ResPool> gPools = new Dictionary<string, ResPool>();
    /// <summary>
    /// FIFO queue: LoaderRequestCo always takes index 0, so async loads run one at a time in
    /// request order.
    /// </summary>
    static List<ResLoader> gLoaders = new List<ResLoader>();
    /// <summary>
    /// Instance requests whose pool is already loaded, waiting for LateUpdate to serve them from
    /// the front.
    /// </summary>
    static List<InstResRequester> gInstRequestors = new List<InstResRequester>();

    /// <summary>
    /// Instances waiting for their delayShow time, checked by DelayShowEvt every 0.1 s.
    /// </summary>
    static List<ResInstance> gDelayShows = new List<ResInstance>();
    /// <summary>
    /// Unlike the static lists this is an instance field, so it can show in the inspector; it holds
    /// live instances for quality updates and is pruned of destroyed entries by GCPool.
    /// </summary>
    [SerializeField]
    List<ResInstance> gUsingInsts = new List<ResInstance>();


    static GameObject gPoolParent = null;
    static GameObject gPoolPrefabParent = null;
    static GameObject gPoolDataParent = null;

    /// <summary>
    /// Instances recycled out of their parent are parked here, well away from the origin.
    /// </summary>
    static Vector3 gRecyclePos = new Vector3(-1000, -1000, 0);
    const float gInstRequestInterval = 0.02f;

    /// <summary>
    /// Must run before any request, because NewPool parents each new pool under gPoolPrefabParent,
    /// which is created here.
    /// </summary>
    void Start()
    {
        gPoolParent = GoHelper.CreateGameObject(null, "Pool");
        DontDestroyOnLoad(gPoolParent);
        gPoolPrefabParent = GoHelper.CreateGameObject(gPoolParent.transform, "Prefabs");
        gPoolDataParent = GoHelper.CreateGameObject(gPoolParent.transform, "Data", new Vector3(0, 0, 0));
        StartCoroutine(LoaderRequestCo());
        InvokeRepeating("DelayShowEvt", 1f, 0.1f);
        // The GlobalModel interval serves as both the first delay and the repeat period.
        InvokeRepeating("GCPoolEvt", GlobalModel.resPoolGCInterval, GlobalModel.resPoolGCInterval);
        HotUpdateService.onRemainResUpdatedEvts += onRemainResUpdatedEvt;
    }

    float mLastRequestTime = 0;

    [UnityEngine.ContextMenu("ReEquipRoles")]
    void onRemainResUpdatedEvt()
    {
        Debug.Log("OnRemainResUpdateEvt");
        List<ResPool> invalidRPs = new List<ResPool>();
        List<ResPool> loadingRPs = new List<ResPool>();
        foreach (var kvp in gPools)
        {
            ResPool rp = kvp.Value;
            if (rp == null) continue;
            if (rp.isLoading)
            {
                loadingRPs.Add(rp);
                continue;
            }
            if (!rp.valid && !rp.isOrigin)
            {
                invalidRPs.Add(rp);
                continue;
            }
        }
        StartCoroutine(ReEquipCo(invalidRPs, loadingRPs));
    }

    /// <summary>
    /// Waits up to 10 × 0.2 s = 2 s for the loading pools to finish, destroys the loaded non-origin
    /// pools from both lists, waits 2 s, refreshes remaining resources, waits one frame, then has
    /// every actor model re-update its visuals with requiping set.
    /// </summary>
    System.Collections.IEnumerator ReEquipCo(List<ResPool> invalidRPs, List<ResPool> loadingRPs) 
    {
        for (int i = 0; i < 10; i++)
        {
            yield return new WaitForSeconds(0.2f);
            if (!loadingRPs.Exists(x => x != null && x.isLoading))
            {
                break;
            }
        }
       
        // Pools that finished during the wait are treated like invalid ones; any still loading
        // fail the isLoaded check below and are kept.
        invalidRPs.AddRange(loadingRPs);
        for (int i = 0, imax = invalidRPs.Count; i < imax; ++i)
        {
            ResPool rp = invalidRPs[i];
            if (rp != null &&  rp.isLoaded && !rp.isOrigin)
            {
                rp._DestroyPool();
            }
        }
        yield return new WaitForSeconds(2.0f);
        ResourcesService.RemainResUpdated();

        // One frame passes between the resource refresh and the visual rebuild.
        yield return null;

        requiping = true;
        List<ActorModel> ams = SetService.gActorModelSet.GetAllModels();
        for (int i = 0, icount = ams.Count; i < icount; ++i)
        {
            ActorModel am = ams[i];
            if (am != null)
            {
                am._ReupdateVisual();
            }
        }
        requiping = false;
    }

    /// <summary>
    /// Runs for the life of the service; each pass either idles one frame or awaits a single
    /// loader, so at most one async load is in flight. After the load it calls _Loaded and moves
    /// the pool's valid instance requesters into gInstRequestors, then pulls the next queued
    /// loader.
    /// </summary>
    System.Collections.IEnumerator LoaderRequestCo()
    {
        ResLoader loader = null;
        while (true)
        {
            if (loader == null)
            {
                yield return null;
            }
            else
            {
                ResPool pool = loader.pool;
                // The name is captured before awaiting because the pool may be destroyed during
                // the load, after which only this string is left for the log.
                string ps = pool.gameObject.ToString();
                yield return loader.LoadAsync();
                // Unity's overloaded == reports a destroyed component as null.
                if (pool == null)
                {
                    Debug.LogErrorFormat("Pool is destroied: {0}", ps);
                    loader = null;
                    continue;
                }
                // An uncaught exception would end this coroutine and stall every later async load,
                // so it is logged instead.
                try
                {
                    pool._Loaded();
                }
                catch (System.Exception ex)
                {
                    Debug.LogException(ex);
                }
                List<InstResRequester> irrs = pool.validInstRequester;
                for (int i = 0, imax = irrs.Count; i < imax; ++i)
                {
                    InstResRequester irr = irrs[i];
                    gInstRequestors.Add(irr);
                }
                loader = null;
                yield return null;
            }
            if (gLoaders.Count > 0)
            {
                loader = gLoaders[0];
                gLoaders.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Serves queued instance requests, counting only those whose Request returns true, up to two
    /// per frame. Null entries and false results are dropped without counting, so a frame may
    /// consume more than two; e.g. a queue of [false, true, true, true] removes three entries and
    /// leaves the fourth for the next frame.
    /// </summary>
    void LateUpdate()
    {
        InstResRequester irr = null;
        int step = 2;
        for (int i = 0; i < step;)
        {
            if (gInstRequestors.Count > 0)
            {
                irr = gInstRequestors[0];
                gInstRequestors.RemoveAt(0);
                if (irr != null)
                {
                    if (irr.Request())
                    {
                        ++i;
                    }
                }
            }
            else
            {
                break;
            }
        }
    }

    void DelayShowEvt()
    {
        // Walks backwards so RemoveAt does not shift entries not yet visited.
        for (int i = gDelayShows.Count - 1; i >= 0; --i)
        {
            ResInstance inst = gDelayShows[i];
            if (inst != null)
            {
                if (Time.time >= inst.delayShow)
                {
                    inst._ShowByDelay();
                    gDelayShows.RemoveAt(i);
                }
            }
            else
            {
                // Destroyed instances are dropped from the list.
                gDelayShows.RemoveAt(i);
            }
        }
    }
    void GCPoolEvt()
    {
        GCPool(false);
    }

    /// <summary>
    /// Each pool's _GC runs inside its own try so one failure does not skip the rest; afterwards
    /// destroyed instances are pruned from gUsingInsts. The timer passes strict as false.
    /// </summary>
    public static void GCPool(bool strict)
    {
        foreach (var kvp in gPools)
        {
            ResPool pool = kvp.Value;
            if (pool != null)
            {
                try
                {
                    pool._GC(strict);
                }
                catch (System.Exception ex)
                {
                    Debug.LogException(ex);
                }
            }
        }
        Singleton<PoolService>.instance.gUsingInsts.RemoveAll(delegate (ResInstance x) { return x == null; });
        ViewAndDatumMgr.CheckNull();
    }

    static System.Predicate<ResInstance> gcb;

    /// <summary>
    /// Creates a GameObject with a ResPool under Prefabs, links pool and loader both ways and
    /// registers the pool under key. With imm it loads synchronously and calls _Loaded even if Load
    /// threw; otherwise the loader waits in gLoaders for LoaderRequestCo.
    /// </summary>
    static ResPool NewPool(string key, ResRequester requester, bool imm, ResPool.PoolRequested evt)
    {
        GameObject poolgo = GoHelper.CreateGameObject(gPoolPrefabParent.transform, key);
        ResPool pool = poolgo.AddComponent<ResPool>();
        pool.prefabkey = key;
        pool.prefabName = requester.prefabName;
        pool.realPrefabName = requester.realPrefabName;
        pool.loader = requester.CreateLoader();
        pool.loader.pool = pool;
        pool.onLoadedEvts = evt;
        pool._SetIsPreloaderRes(PreLoadService.ExistsRes(requester.prefabName));
        // Removing first lets an existing entry for the key be replaced without Add throwing.
        gPools.Remove(key);
        gPools.Add(key, pool);
        requester.pool = pool;

        if (imm)
        {
            try
            {
                pool.loader.Load();
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
            pool._Loaded();
        }
        else
        {
            gLoaders.Add(pool.loader);
        }
        return pool;
    }

    public static ResPool GetPool(string key)
    {
        ResPool pool;
        if (gPools.TryGetValue(key, out pool))
        {
            return pool;
        }
        return null;
    }

    public static void _UnLoadPool(string prefabkey)
    {
        gPools.Remove(prefabkey);
    }

    /// <summary>
    /// Keeps the prefab as an inactive child of its pool.
    /// </summary>
    public static void _AddPrefab(ResInstance prefab)
    {
        if (prefab == null)
        {
            return;
        }
        prefab.transform.parent = prefab.pool.transform;
        prefab.gameObject.SetActive(false);
    }

    /// <summary>
    /// Remove then Add keeps each instance listed once and moves it to the end.
    /// </summary>
    public void _Requested(ResInstance inst)
    {
        if (inst == null)
        {
            return;
        }
        gUsingInsts.Remove(inst);
        gUsingInsts.Add(inst);
    }

    /// <summary>
    /// The instance always stops being tracked. It is only moved when destroyInst is false and
    /// removeformparent is true: detached, marked DontDestroyOnLoad so a scene change does not
    /// destroy it, parked at gRecyclePos and deactivated.
    /// </summary>
    public void _Recycle(ResInstance inst, bool removeformparent, bool destroyInst)
    {
        gUsingInsts.Remove(inst);
        if (inst == null)
        {
            return;
        }
        if (destroyInst)
        {
            return;
        }
        if (!removeformparent)
        {
            return;
        }
        inst.transform.parent = null;
        GameObject.DontDestroyOnLoad(inst.gameObject);
        inst.transform.localPosition = gRecyclePos;
        inst.SetActive(false);
    }

    /// <summary>
    /// Called by QualityService to push a new level to every tracked live instance.
    /// </summary>
    public void UpdateQuality(int qualityLevel)
    {
        var arr = gUsingInsts;
        for (int i = 0, imax = arr.Count; i < imax; ++i)
        {
            ResInstance inst = arr[i];
            if (inst != null)
            {
                inst.UpdateQuality(qualityLevel);
            }
        }
    }

    /// <summary>
    /// Returns the pool for prefabKey, creating it from a new T when absent. If the pool is still
    /// loading, evt is added to onLoadedEvts, and with imm the result is null because a synchronous
    /// caller cannot use an unfinished pool. If it exists and is not loading, evt runs at once.
    /// </summary>
    static ResPool OriginResRequest<T>(string prefabKey, string path, string realPath, bool imm, ResPool.PoolRequested evt) where T : ResRequester, new()
    {
        ResPool pool = GetPool(prefabKey);
        if (pool == null)
        {
            T requester = new T();
            requester.prefabName = path;
            requester.realPrefabName = realPath;
            pool = NewPool(prefabKey, requester, imm, evt);
        }
        else if (pool.isLoading)
        {
            if (evt != null)
            {
                pool.onLoadedEvts += evt;
            }
            if (imm)
            {
                return null;
            }
        }
        else if (evt != null)
        {
            evt(pool);
        }
        return pool;
    }

    /// <summary>
    /// The synchronous wrappers pass imm true and no callback; the Async variants below pass imm
    /// false with a callback.
    /// </summary>
    public static ResPool RequestTxt(string path)
    {
        return OriginResRequest<TextRequester>("txt_" + path, path, null, true, null);
    }

    public static ResPool RequestAudio(string path)
    {
        return OriginResRequest<AudioClipRequester>("audio_" + path, path, null, true, null);
    }

    public static ResPool RequestAnimation(string path)
    {
        return OriginResRequest<AnimationClipRequester>("anim_" + path, path, null, true, null);
    }

    public static ResPool RequestMaterial(string path)
    {
        return OriginResRequest<MaterialRequester>("mat_" + path, path, null, true, null);
    }

    public static ResPool RequestTxtAsync(string path, ResPool.PoolRequested onRequestedEvt)
    {
        return OriginResRequest<TextRequester>("txt_" + path, path, null, false, onRequestedEvt);
    }

    public static ResPool RequestAudioAsync(string path, ResPool.PoolRequested onRequestedEvt)
    {
        return OriginResRequest<AudioClipRequester>("audio_" + path, path, null, false, onRequestedEvt);
    }

    public static ResPool RequestAnimationAsync(string path, ResPool.PoolRequested onRequestedEvt)
    {
        return OriginResRequest<AnimationClipRequester>("anim_" + path, path, null, false, onRequestedEvt);
    }

    public static ResPool RequestMaterialAsync(string path, ResPool.PoolRequested onRequestedEvt)
    {
        return OriginResRequest<MaterialRequester>("mat_" + path, path, null, false, onRequestedEvt);
    }

    /// <summary>
    /// With imm it returns a clone only when the pool is already loaded, otherwise null. Without
    /// imm it registers an InstResRequester on the pool and returns null; the instance arrives
    /// through evt. A pool that is already loaded gets the requester queued directly, since
    /// LoaderRequestCo has already passed it.
    /// </summary>
    static ResInstance InstResRequest<T>(string prefabKey, string path, string realPath, ModelBase datum, bool imm, ResInstance.InstRequested evt) where T : ResRequester, new()
    {
        ResPool pool = OriginResRequest<T>(prefabKey, path, realPath, imm, null);
        if (imm)
        {
            if (pool != null && pool.isLoaded)
            {
                return pool._Clone(datum);
            }
        }
        else if (pool != null)
        {
            InstResRequester requester = new InstResRequester();
            requester.pool = pool;
            requester.datum = datum;
            requester.requested = evt;
            pool.AddRequester(requester);
            if (pool.isLoaded)
            {
                gInstRequestors.Add(requester);
            }
        }
        return null;
    }

    public static ResInstance RequestPrefab(string path, ModelBase datum)
    {
        return InstResRequest<GameObjectRequester>("go_" + path, path, null, datum, true, null);
    }

    public static ResInstance RequestOriginActor(string path, ModelBase datum)
    {
        return InstResRequest<OriginActorRequester>("originactor_" + path, path, null, datum, true, null);
    }

    /// <summary>
    /// The key includes realPath, so the same path with different realPath values gets separate
    /// pools.
    /// </summary>
    public static ResInstance RequestActorBody(string path, string realPath, ModelBase datum)
    {
        return InstResRequest<ActorBodyPrefabRequester>("body_" + path + realPath, path, realPath, datum, true, null);
    }

    public static ResInstance RequestDropItemBody(string path, ModelBase datum)
    {
        return InstResRequest<DropItemViewBodyPrefabRequester>("body_" + path, path, null, datum, true, null);
    }

    public static ResInstance RequestParticles(string path, ModelBase datum)
    {
        return InstResRequest<ParticlesPrefabRequester>("p_" + path, path, null, datum, true, null);
    }

    public static void RequestPrefabAsync(string path, ModelBase datum, ResInstance.InstRequested onRequestedEvt = null)
    {
        InstResRequest<GameObjectRequester>("go_" + path, path, null, datum, false, onRequestedEvt);
    }

    public static void RequestOriginActorAsync(string path, ModelBase datum, ResInstance.InstRequested onRequestedEvt = null)
    {
        InstResRequest<OriginActorRequester>("originactor_" + path, path, null, datum, false, onRequestedEvt);
    }

    public static void RequestActorBodyAsync(string path, string realPath, ModelBase datum, ResInstance.InstRequested onRequestedEvt = null)
    {
        InstResRequest<ActorBodyPrefabRequester>("body_" + path + realPath, path, realPath, datum, false, onRequestedEvt);
    }

    public static void RequestDropItemBodyAsync(string path, ModelBase datum, ResInstance.InstRequested onRequestedEvt = null)
    {
        InstResRequest<DropItemViewBodyPrefabRequester>("body_" + path, path, null, datum, false, onRequestedEvt);
    }

    public static void RequestParticlesAsync(string path, ModelBase datum, ResInstance.InstRequested onRequestedEvt = null)
    {
        InstResRequest<ParticlesPrefabRequester>("p_" + path, path, null, datum, false, onRequestedEvt);
    }

    /// <summary>
    /// True only while ReEquipCo is re-updating actor visuals.
    /// </summary>
    public static bool requiping { get; private set; }

    /// <summary>
    /// The instance is shown by DelayShowEvt once Time.time reaches its delayShow.
    /// </summary>
    public static void _DelayShowRes(ResInstance inst)
    {
        gDelayShows.Add(inst);
    }

    public static void _Requip()
    {
        Singleton<PoolService>.instance.onRemainResUpdatedEvt();
    }
}

/*
 * Routes config text, JSON, Lua bytes, assets, scenes and shaders through one static loader
 * component, with two static caches in front of it. Awake must run before the static methods that
 * forward to the loader, since it is where the loader is created. A path-keyed prefab cache is
 * checked first by Load, LoadAsync and the instancing helpers, and LoadPrefab fills it only when
 * no asset bundle list is passed. Parsed JSON is cached by lower-cased path. UnloadLaunchAssets
 * and RemainResUpdated clear caches before asking the loader to unload, and a repeating timer
 * prunes invalid cache references.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

public class ResourcesService : Singleton<ResourcesService>
{
    //used to load base resource
    private static IResLoader gLoader;

    /// <summary>
    /// Holds the deserialized object itself, so every caller of LoadJsonCfg for the same path gets
    /// the same instance and sees changes made by any other caller.
    /// </summary>
    private static Dictionary<string, object> gJsonCfgCaches = new Dictionary<string, object>();
    /// <summary>
    /// Keys are lower-cased with backslashes turned into forward slashes, so "UI\Main" and
    /// "ui/main" share one entry.
    /// </summary>
    private static Dictionary<string, Object> gPrefabCaches = new Dictionary<string, Object>();

    //特殊处理，只依赖一个咯
    private static List<AssetBundleInfo> gShaderABIDeps = null;
    private static AssetBundleInfo gShaderABI = null;

    public ResourcesService()
    {
    }
    #region mono methods
    private void CreateLoader()
    {
        // Added to the singleton's own GameObject, so the loader lives and dies with this service.
        gLoader = gameObject.AddComponent<HotUpdateResLoader>();
    }

    private void Awake()
    {
        CreateLoader();

        //one clear task
        InvokeRepeating("ClearUnvalidRefEvt", 10, 5f);
    }
    /// <summary>
    /// Reached by name through InvokeRepeating in Awake, first after 10 seconds and then every 5
    /// seconds; renaming it breaks that string lookup.
    /// </summary>
    void ClearUnvalidRefEvt()
    {
        ClearUnvalidRef();
    }
    #endregion

    #region JsonCfg

    private static object LoadJsonCfgDirect(string path)
    {
        var txt = LoadCfgText(path);
        return MiniJSON.Json.Deserialize(txt);
    }

    private static object LoadJsonCfgCache(string path)
    {
        // Only the cache key is lower-cased; the loader gets the original path. So "Cfg/A" and
        // "cfg/a" share one entry, and whichever spelling loads first fills it.
        var key = path.ToLower();
        object obj = null;
        if (gJsonCfgCaches.TryGetValue(key, out obj))
            return obj;

        obj = LoadJsonCfgDirect(path);
        // Whatever Deserialize returns, null included, is stored, so a failed parse is not retried
        // until a cache clear.
        gJsonCfgCaches.Add(key, obj);

        return obj;
    }
    #endregion
    #region Preload Obj methods
    private static void AddPreloadToCache(string path, Object obj)
    {
        // An empty path or null object is ignored, so this cannot be used to remove an entry.
        if (string.IsNullOrEmpty(path) || obj == null)
            return;
        path = path.ToLower();
        path = path.Replace('\\', '/');
        // An existing key is overwritten, so the last preload for a normalized path wins.
        if (gPrefabCaches.ContainsKey(path))
        {
            if (obj != null)
                gPrefabCaches[path] = obj;
        }
        else
            gPrefabCaches.Add(path, obj);
    }
    #endregion
    #region public methods
    public static string LoadCfgText(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        return gLoader.LoadCfgText(path);
    }

    public static object LoadJsonCfg(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        return LoadJsonCfgCache(path);
    }

    public static byte[] LoadLuaFile(string path)
    {
        if (string.IsNullOrEmpty(path)) return null;
        return gLoader.LoadLuaFile(path);
    }

    /// <summary>
    /// the assets will not display next time after reenter game
    /// </summary>
    public static void UnloadLaunchAssets()
    {
        //clear the ui cache
        UIService.ClearPrefabCache();
        // Clears the UI prefab cache, then both local caches, then has the loader unload.
        gJsonCfgCaches.Clear();
        gPrefabCaches.Clear();
        gLoader.UnloadLaunchAssets();
    }

    public static void RemainResUpdated()
    {
        // Only the JSON cache is dropped here; preloaded and cached prefabs stay in gPrefabCaches.
        gJsonCfgCaches.Clear();
        gLoader.UnloadRemainRes();
    }

    public static void AddPreload(List<PreloadObj> pos)
    {
        if (pos == null)
            return;
        // Each entry is added in list order, so a later PreloadObj with the same normalized path
        // replaces an earlier one.
        for (int i = 0, max = pos.Count; i < max; ++i)
        {
            var obj = pos[i];
            AddPreloadToCache(obj.path, obj.obj);
        }
    }

    public static T GetPreloadFromCache<T>(string path) where T : Object
    {
        // Normalizes the path exactly as AddPreloadToCache does. The "as T" cast yields null when
        // the cached object is another type, which makes Load fall through to the loader.
        if (string.IsNullOrEmpty(path)) return null;
        path = path.ToLower();
        path = path.Replace('\\', '/');
        Object outObj;
        if (gPrefabCaches.TryGetValue(path, out outObj))
            return outObj as T;
        return null;
    }
    #region AssetBundle interface
    public static AssetBundleInfo LoadAssetBundle(string path, List<AssetBundleInfo> abis, bool strict = false)
    {
        return gLoader.LoadAB(path, abis, strict);
    }
    #endregion
    #region AssetBundle Related
    /// <summary>
    /// 和Resources.Load的区别,native assets global unique,so,do not need to set asset cache
    /// </summary>
    public static Object Load(string path, List<AssetBundleInfo> abis = null, bool strict = false)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        // The preload cache is checked even when a bundle list is given; on a hit the loader is
        // not called, so abis is left as the caller passed it.
        Object ret = GetPreloadFromCache<Object>(path);
        if (ret != null)
            return ret;
        return gLoader.Load(path, abis, strict);
    }

    public static T Load<T>(string path, List<AssetBundleInfo> abis = null, bool strict = false) where T : Object
    {
        if (string.IsNullOrEmpty(path))
            return null;
        var asset = GetPreloadFromCache<T>(path);
        if (asset != null)
            return asset;
        return gLoader.Load<T>(path, abis, strict);
    }

    /// <summary>
    /// On a cache hit the request is filled synchronously; otherwise the loader's enumerator is
    /// yielded and Unity runs it as a nested coroutine. An empty path leaves the request untouched.
    /// </summary>
    public static IEnumerator LoadAsync<T>(string path, CustAssetBundleRequestInner request, List<AssetBundleInfo> abis = null, bool strict = false) where T : Object
    {
        if (string.IsNullOrEmpty(path)) yield break;
        T asset = GetPreloadFromCache<T>(path);
        if (asset != null)
        {
            request.SetAsset(asset);
            yield break;
        }
        else
            yield return gLoader.LoadAsync<T>(path, request, abis, strict);
    }
    #endregion
    #region UI
    public static T LoadUI<T>(string path) where T : Object
    {
        if (string.IsNullOrEmpty(path)) return null;
        return LoadUIPrefab<T>(path);
    }
    #endregion
    #region Shader
    public static Shader LoadShader(string path)
    {
        Shader shader = null;
        // Lazily loads the "Shaders" bundle once; the list is created before the load so that a
        // failed load is not repeated.
        if (gShaderABIDeps == null)
        {
            gShaderABIDeps = new List<AssetBundleInfo>();
            gShaderABI = LoadAssetBundle("Shaders", gShaderABIDeps, false);
        }
        if(gShaderABI!=null)
        {   //从shaders里面加载
            // The bundle is searched by file name only, e.g. "Custom/Water" becomes "Water", while
            // the Shader.Find fallback uses the full path.
            var name = Path.GetFileName(path);
            shader = gShaderABI.LoadAsset<Shader>(name);
            // Logged whenever the bundle exists, whether or not the shader was found in it.
            Debug.LogFormat("FindShader: {0}", path);
        }
        
        if (shader == null)//或者使用系统自带的
            shader = Shader.Find(path); //interanal data
        return shader;
    }

    #endregion
    #region Level
    public static void LoadLevel(string levelName, LoadSceneMode loadSceneMode)
    {
        if (string.IsNullOrEmpty(levelName))
            return ;
        gLoader.LoadLevel(levelName, loadSceneMode);
    }

    public static IEnumerator LoadLevelAsync(string levelName, LoadSceneMode loadSceneMode)
    {
        if (string.IsNullOrEmpty(levelName))
            yield break;
        yield return gLoader.LoadLevelAsync(levelName, loadSceneMode);
    }
    public static IEnumerator UnloadLevelAsync(string levelName)
    {
        if (string.IsNullOrEmpty(levelName))
            yield break;
        yield return gLoader.UnloadLevelAsync(levelName);
    }
    #endregion
    #region Asset Bundles and Asset
    public static void UnloadAsset(Object asset)
    {
        if (asset == null)
            return;
        Resources.UnloadAsset(asset);
    }

    public static void DecAssetBundles(List<AssetBundleInfo> abis)
    {
        // Passes a delay of 0 to AssetBundleService.
        AssetBundleService.DecAssetBundles(abis, 0f);
    }
    #endregion

    #region Instance Help Functions
    private static T LoadPrefab<T>(string path, List<AssetBundleInfo> abs) where T : Object
    {
        if (string.IsNullOrEmpty(path))
            return null;
        //首次加载可能会耗时
        var asset = Load<T>(path, abs);
        // Assets loaded with an explicit bundle list are not cached, so each such call goes back
        // to the loader; assets loaded without one are cached and later returned by
        // GetPreloadFromCache.
        if (asset != null && abs == null)
        {
            AddPreloadToCache(path, asset);
        }
        return asset;
    }
    /// <param name="abs">一般情况可以不用填此参数， prefabCache自动管理， byAB资源不要填</param>
    public static GameObject LoadAndInstance(string path, Transform parent = null, List<AssetBundleInfo> abs = null)
    {

        // Every LoadAndInstance overload follows this shape: load through LoadPrefab, return null
        // if nothing loaded, else instantiate under parent with the given local values, defaulting
        // to zero position and identity rotation.
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            //instantiate support parent is null
            return GoHelper.Instantiate(asset, parent, Vector3.zero, Quaternion.identity);
        return null;
    }
    public static GameObject LoadAndInstance(string path, Transform parent, Vector3 localPos, List<AssetBundleInfo> abs = null)
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, Quaternion.identity);
        return null;
    }
    public static GameObject LoadAndInstance(string path, Transform parent, Vector3 localPos, Quaternion localRot, List<AssetBundleInfo> abs = null)
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, localRot);
        return null;
    }
    public static GameObject LoadAndInstance(string path, Transform parent, Vector3 localPos,
        Quaternion localrot, Vector3 localScale, List<AssetBundleInfo> abs = null)
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, localrot, localScale);
        return null;
    }

    /// <summary>
    /// Generic overloads differ only in using GoHelper.Instantiate&lt;T&gt;, which returns a
    /// component of type T.
    /// </summary>
    public static T LoadAndInstance<T>(string path, Transform parent, List<AssetBundleInfo> abs = null) where T : Component
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, Vector3.zero, Quaternion.identity);
        return null;
    }

    public static T LoadAndInstance<T>(string path, Transform parent, Vector3 localPos, List<AssetBundleInfo> abs = null) where T : Component
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, localPos, Quaternion.identity);
        return null;
    }

    public static T LoadAndInstance<T>(string path, Transform parent, Vector3 localPos, Quaternion rot, List<AssetBundleInfo> abs = null) where T : Component
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, localPos, rot);
        return null;
    }
    public static T LoadAndInstance<T>(string path, Transform parent, Vector3 localPos, Quaternion rot,
        Vector3 scale, List<AssetBundleInfo> abs = null) where T : Component
    {
        var asset = LoadPrefab<Object>(path, abs);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, localPos, rot, scale);
        return null;
    }

    /// <summary>
    /// The created instance is not handed back to the caller; only the load goes through the
    /// preload cache and the loader's async path.
    /// </summary>
    public static IEnumerator LoadAndInstanceAsync(string path, Transform parent)
    {
        var r = new CustAssetBundleRequestInner();
        yield return LoadAsync<Object>(path, r, null);
        if (r.asset != null)
            GoHelper.Instantiate(r.asset, parent);
    }
    #endregion

    #region UI prefab
    private static T LoadUIPrefab<T>(string path) where T : Object
    {
        // UI prefabs never pass a bundle list, so every one that loads is stored in gPrefabCaches
        // and later served from it.
        return LoadPrefab<T>(path, null);
    }

    public static GameObject LoadUIAndInstance(string path, Transform parent)
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, Vector3.zero, Quaternion.identity);
        return null;
    }

    public static GameObject LoadUIAndInstance(string path, Transform parent, Vector3 localPos)
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, Quaternion.identity);
        return null;
    }

    public static GameObject LoadUIAndInstance(string path, Transform parent, Vector3 localPos, Quaternion localRot)
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, localRot);
        return null;
    }

    public static GameObject LoadUIAndInstance(string path, Transform parent, Vector3 localPos,
        Quaternion localrot, Vector3 localScale)
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate(asset, parent, localPos, localrot, localScale);
        return null;
    }

    public static T LoadUIAndInstance<T>(string path, Transform parent) where T : Component
    {
        var asset = LoadUIPrefab<Object>(path);
        //instantiate support parent is null
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, Vector3.zero, Quaternion.identity);

        return null;
    }

    public static T LoadUIAndInstance<T>(string path, Transform parent, Vector3 localPos) where T : Component
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, localPos, Quaternion.identity);

        return null;
    }

    public static T LoadUIAndInstance<T>(string path, Transform parent,
        Vector3 localPos, Quaternion rot) where T : Component
    {
        var asset = LoadUIPrefab<Object>(path);
        if (asset != null)
            return GoHelper.Instantiate<T>(asset, parent, localPos, rot);

        return null;
    }
    #endregion

    #region Clear Unvalid weak references
    public static void ClearUnvalidRef()
    {
        // Clears DataCache's factory first, then lets CollectionsHelper drop gPrefabCaches entries
        // whose values it treats as invalid.
        DataCache.Factory.ClearNullKeyAndValues();
        CollectionsHelper.ClearUnvalidRefValue(gPrefabCaches);
    }

    #endregion
    #endregion
}
